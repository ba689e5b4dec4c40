/*
 * Edits one article family record in a small dialog with a code and a description. Each
 * constructor picks the mode by setting _sEstado. Load then uses that mode to propose a new code
 * or to fill the fields from the stored record, and the Accept handler uses it to choose between
 * insert and update. On a successful save the code is copied to iUltimoIdInsertado before the form
 * closes, so a caller can read it afterwards; cancelling or pressing Escape leaves it at its
 * default of 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;


namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerArticuloFamilia : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades Formulario
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; only the constructors set it, and Load and the Accept
        /// handler branch on it.
        /// </summary>
        private String _sEstado;
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Key of the record being edited; only the edit constructor sets it.
        /// </summary>
        private int id;

        #endregion

        #region Inicializar Formulario
        private void Frm_InicializarForm()
        {
            // Must run first, because the later calls here and the constructors' own steps work on
            // the controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            // The full type name, e.g.
            // "Capa_Presentacion.Modulos.Taller.Frm_TallerArticuloFamilia".
            sOrigenError = this.GetType().ToString();

        }

        #endregion

        #region Inicializar Clase

        /// <summary>
        /// Constructor Alta
        /// </summary>
        public Frm_TallerArticuloFamilia()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        /// <summary>
        /// Constructor Edicion
        /// </summary>
        /// <param name="id"></param>
        public Frm_TallerArticuloFamilia(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.id = id;
            // In edit mode the code is the record's key, so the user cannot change it.
            TxtCodigo.Enabled = false;
        }

        #endregion

        #region Cargar Formulario

        private void Frm_TallerArticuloFamilia_Load(object sender, EventArgs e)
        {
            ConsultaTallerArticuloFamilia SQLCon = new ConsultaTallerArticuloFamilia();
            switch (_sEstado)
            {
                #region Alta
                case "INSERT":
                    {
                        // The proposed code is one past the value RecuperaId returns, e.g. 41
                        // becomes 42; the user may still overwrite it before saving.
                        TxtCodigo.Text = (SQLCon.RecuperaId() + 1).ToString();
                        break;
                    }
                #endregion

                #region Modificacion
                case "UPDATE":
                    {
                        Utilidades.BloquearTxt(TxtCodigo);
                        // Loads the stored values for the id given to the edit constructor.
                        TallerArticuloFamilia ficha = SQLCon.CargarFicha(id);
                        TxtCodigo.Text = Convert.ToString(ficha.COD_TALLER_ARTICULO_FAMILIA);
                        TxtDescripcion.Text = Convert.ToString(ficha.DESCRIPCION);
                        break;

                    }
                    #endregion
            }
        }
        #endregion

        #region Acciones Controles

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> lstControles = new List<string>();

            lstControles.Add(TxtCodigo.Name.ToString());
            lstControles.Add(TxtDescripcion.Name.ToString());

            // Both fields are checked by control name; if validation fails nothing is saved and
            // the form stays open.
            if (!ValidarFormularios.ValidarForm(this, lstControles.ToArray()))
                return;

            TallerArticuloFamilia ficha = new TallerArticuloFamilia();
            ConsultaTallerArticuloFamilia SQLCon = new ConsultaTallerArticuloFamilia();

            // Only reached after validation; the code text is parsed into the record's integer
            // key.
            ficha.COD_TALLER_ARTICULO_FAMILIA = Convert.ToInt32(TxtCodigo.Text);
            ficha.DESCRIPCION = TxtDescripcion.Text;

            switch (_sEstado)
            {
                case "UPDATE":
                    {
                        int iResultado = ficha.Update();
                        // A result of -1 counts as failure, and the form stays open so the user
                        // can try again.
                        if (iResultado == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        else
                        {
                            this.iUltimoIdInsertado = ficha.COD_TALLER_ARTICULO_FAMILIA;
                            this.Close();
                        }
                        break;
                    }
                case "INSERT":
                    {
                        // Only new records are checked for a clashing code, since in edit mode the
                        // code box is disabled.
                        if (SQLCon.Existe(ficha.COD_TALLER_ARTICULO_FAMILIA))
                        {
                            Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                        }
                        else
                        {
                            int iResultado = ficha.Insert();
                            if (iResultado == -1)
                                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                            else
                            {
                                this.iUltimoIdInsertado = ficha.COD_TALLER_ARTICULO_FAMILIA;
                                this.Close();
                            }
                        }
                        break;

                    }
            }
        }

        private void Frm_TallerArticuloFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving; the designer's KeyPreview setting lets the form see
            // the key before the focused control does.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        #endregion



    }
}
