/*
 * Loads one Comisionista record into the form's fields or proposes a new code, then writes the
 * fields back through Insert or Update when Accept is pressed. The constructor chosen fixes
 * _sEstado as "INSERT" or "UPDATE", and both the Load handler and the Accept handler branch on
 * that string. Frm_InicializarForm opens a waiting screen that stays up until Load finishes. The
 * country field gets its text only from the search dialog or from a lookup by code, and the town
 * can be filled in from the postal code.
 */
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Comisionista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode flag. It is set only in the constructors and compared against the exact strings
        /// "INSERT" and "UPDATE". Any other value makes Load and Accept skip both branches.
        /// </summary>
        string _sEstado = "";

        public int iUltimoIdInsertado = 0;
        /// <summary>
        /// Key of the record being edited. It stays 0 when the form is built for a new record.
        /// </summary>
        int id = 0;

        /// <summary>
        /// Holds the form's full type name, set during initialisation.
        /// </summary>
        public string sOrigenError;

        #region CONSTRUCTOR

        public Frm_Comisionista()
        { 
          // Initialisation must come first, because it creates the controls that the next lines
          // and Load use.
          Frm_InicializarForm(); 
          _sEstado = "INSERT";        
        }

        public Frm_Comisionista(int id)
        {
          Frm_InicializarForm();
          _sEstado = "UPDATE";
          this.id = id;
          // The code identifies the record being edited, so it is locked. This is only possible
          // after Frm_InicializarForm has created TxtCodigo.
          Utilidades.BloquearTxt(this.TxtCodigo);
        }

        #endregion


        private void Frm_Comisionista_Load(object sender, EventArgs e)
        {                    
          ConsultaComisionista oComisionista = new ConsultaComisionista();
        
          #region INSERT

          if(_sEstado == "INSERT")
          {
            // Proposes the next code as the highest existing one plus one. For example, if
            // RecuperaId returns 41, the field shows "42". Accept still checks that the code is
            // free before inserting.
            this.TxtCodigo.Text = (oComisionista.RecuperaId() + 1).ToString();      
            this.TxtPais.Text = Globals.AppPaisDefecto;
            // The country name is looked up only when a default country code is configured, so an
            // empty default leaves the description blank.
            if (this.TxtPais.Text.Length > 0)this.TxtPaisDesc.Text = new ConsultaPais().CargarFicha(this.TxtPais.Text).NOMBRE;
          }

          #endregion

          #region UPDATE

          else if (_sEstado == "UPDATE")
          {
            Comisionista oFichaComisionista = oComisionista.CargarFicha(id);
            this.TxtCodigo.Text = System.Convert.ToString(oFichaComisionista.COD_COMISIONISTA);
            this.TxtNombre.Text = oFichaComisionista.NOMBRE;
            this.TxtDomicilio.Text = oFichaComisionista.DOMICILIO;            
            this.TxtCodPostal.Text = oFichaComisionista.COD_POSTAL;
            this.TxtPais.Text = oFichaComisionista.COD_PAIS;
            if(oFichaComisionista.COD_PAIS.Length > 0)this.TxtPaisDesc.Text = new ConsultaPais().CargarFicha(this.TxtPais.Text).NOMBRE;
            this.TxtPoblacion.Text = oFichaComisionista.POBLACION;
            this.TxtProvincia.Text = oFichaComisionista.PROVINCIA;
            this.TxtTelefono1.Text = oFichaComisionista.TELEFONO_1;
            this.TxtTelefono2.Text = oFichaComisionista.TELEFONO_2;
            this.TxtFax.Text = oFichaComisionista.FAX;
            this.TxtUrl.Text = oFichaComisionista.URL;
            this.TxtObservaciones.Text = oFichaComisionista.OBSERVACIONES;
            this.TxtWebUser.Text = oFichaComisionista.WEB_USER;
            this.TxtWebContra.Text = oFichaComisionista.WEB_CONTRA;
            this.TxtEmail.Text = oFichaComisionista.E_MAIL;
            // Only the exact value "S" turns on the web-access checkbox and the user and password
            // boxes. Any other stored value leaves them as the designer set them, disabled.
            if (oFichaComisionista.ACTIVAR_INTERNET == "S") 
            {
              this.ChkActivarInternet.Checked = true;
              this.TxtWebUser.Enabled = true;
              this.TxtWebContra.Enabled = true;
            }
          } // Fin Else Update

          #endregion

          // Closes the waiting screen opened in Frm_InicializarForm. Because it is the last step
          // of Load, it runs after the record has been read.
          Utilidades.CerrarWaitingForm();
        } //Fin Load


        #region EVENTOS
        
        private void BtCancelar_Click(object sender, EventArgs e)
        {
          this.Close();
        }


        private void BtAceptar_Click(object sender, EventArgs e)
        {
          #region Validar comunes

          // Required fields are passed to ValidarForm by control name. Code and name are always
          // required, and the web user and password are required only while web access is checked.
          List<string> controles = new List<string>();
          controles.Add(this.TxtCodigo.Name.ToString());
          controles.Add(this.TxtNombre.Name.ToString());
          if (this.ChkActivarInternet.Checked)
          {
            controles.Add(this.TxtWebUser.Name.ToString());
            controles.Add(this.TxtWebContra.Name.ToString());
          }
          if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;
          
          #endregion

          Comisionista oFichaComisionista = new Comisionista();
          ConsultaComisionista oComisionista = new ConsultaComisionista();

          // The numeric mask can show group separators, so the text is parsed with AllowThousands
          // in the current culture. For example, "1.234" under a culture that uses "." for
          // grouping becomes 1234.
          oFichaComisionista.COD_COMISIONISTA = int.Parse(this.TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
          oFichaComisionista.NOMBRE = this.TxtNombre.Text;        
          oFichaComisionista.DOMICILIO = this.TxtDomicilio.Text;
          oFichaComisionista.COD_POSTAL = this.TxtCodPostal.Text;
          oFichaComisionista.COD_PAIS = this.TxtPais.Text;                  
          oFichaComisionista.POBLACION = this.TxtPoblacion.Text;
          oFichaComisionista.PROVINCIA = this.TxtProvincia.Text;
          oFichaComisionista.TELEFONO_1 = this.TxtTelefono1.Text;
          oFichaComisionista.TELEFONO_2 = this.TxtTelefono2.Text;
          oFichaComisionista.FAX = this.TxtFax.Text;
          oFichaComisionista.URL = this.TxtUrl.Text;
          oFichaComisionista.OBSERVACIONES = this.TxtObservaciones.Text;
          oFichaComisionista.WEB_USER = this.TxtWebUser.Text;
          oFichaComisionista.WEB_CONTRA = this.TxtWebContra.Text;
          oFichaComisionista.E_MAIL = this.TxtEmail.Text;
          // Web access is stored as "S" or "N", the same values Load reads back.
          if (this.ChkActivarInternet.Checked) oFichaComisionista.ACTIVAR_INTERNET = "S"; else oFichaComisionista.ACTIVAR_INTERNET = "N";

          #region UPDATE

          if (_sEstado == "UPDATE")
          {
            #region Comprobar que exista el usuario

            if (oFichaComisionista.WEB_USER.Trim() != "")
            {
              // The update check passes this record's own code, while the insert check below
              // passes -1.
              if (new OficinaVirtual().ExisteUsuario(oFichaComisionista.WEB_USER, "COMISIONISTA", oFichaComisionista.COD_COMISIONISTA))
              {
                Uc_MessageBox.Alert("tError", "MYaExisteOtroUsuarioConMismoUsuario", Uc_MessageBox.Tipo.Error);
                return;
              }
            }

            #endregion

            int iRespuesta = oFichaComisionista.Update();

            // A result of -1 shows an error and keeps the form open with the user's edits, so the
            // save can be retried. Any other result closes the form.
            if (iRespuesta == -1)
            {
              Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }
            else this.Close();
          }

          #endregion

          #region INSERT

          else if (_sEstado == "INSERT")
          {
            #region Comprobar que exista el comisionista

            // A code that already exists blocks the insert with an alert, leaving the form open so
            // the code can be changed.
            if (oComisionista.Existe(oFichaComisionista.COD_COMISIONISTA))
            {
              Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
            }
            else
            {
              #region Comprobar que exista el usuario

              if (oFichaComisionista.WEB_USER.Trim() != "")
              {
                if (new OficinaVirtual().ExisteUsuario(oFichaComisionista.WEB_USER, "COMISIONISTA", -1))
                {
                  Uc_MessageBox.Alert("tError", "MYaExisteOtroUsuarioConMismoUsuario", Uc_MessageBox.Tipo.Error);
                  return;
                }
              }

              #endregion

              // As with Update, -1 means failure. The form closes only on any other result.
              int iRespuesta = oFichaComisionista.Insert();

              if (iRespuesta == -1)
              {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
              }
              else
              {
                this.Close();
              }
            }

            #endregion
          }

          #endregion

        } //fin click

        /// <summary>
        /// Enables or disables the web user and password boxes together, following the checkbox.
        /// This also runs when Load sets Checked in code.
        /// </summary>
        private void ChkActivarInternet_Changed(object sender, EventArgs e)
        {
          if(this.ChkActivarInternet.Checked) 
          {
            this.TxtWebUser.Enabled = true; 
            this.TxtWebContra.Enabled = true;        
          }
          else 
          {
            this.TxtWebUser.Enabled = false; 
            this.TxtWebContra.Enabled = false;        
          }        
        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
          Frm_Buscar vFormulario = new Frm_Buscar("PAIS");
          vFormulario.ShowDialog();
          // An empty sCodigo means the dialog returned no selection, and then both country fields
          // keep their previous values.
          if (vFormulario.sCodigo != string.Empty)
          {
            this.TxtPais.Text = vFormulario.sCodigo.ToString();
            this.TxtPaisDesc.Text = vFormulario.sDescripcion.ToString();
          }
        }

        private void Frm_Comisionista_KeyDown(object sender, KeyEventArgs e)
        {
          // Escape closes the form without saving, the same as Cancel.
          if (e.KeyCode == System.Windows.Forms.Keys.Escape) this.Close();
        }

        private void BtVisionGlobal_Click(object sender, EventArgs e)
        {
          // Passes the current key. For a form opened in insert mode this is 0.
          Frm_Comisionista_VisionGlobal oFormulario = new Frm_Comisionista_VisionGlobal(id);
          oFormulario.ShowDialog();
        }

        private void TxtCodPostal_Leave(object sender, EventArgs e)
        {
          #region Calcular Poblacion por Cod Postal

          if (this.TxtCodPostal.Text != string.Empty)
          {
            // The town is overwritten only when the postal-code lookup finds something. An unknown
            // code keeps whatever the user typed.
            string sPoblacion = new ConsultaComisionista().PoblacionFromCP(this.TxtCodPostal.Text);
            if (sPoblacion != string.Empty) this.TxtPoblacion.Text = sPoblacion;            
          }

          #endregion
        }
        #endregion

        #region BREAK POINT MARK: AUXILIAR

        /// <summary>Carga Inicial</summary>
        private void Frm_InicializarForm()
        {
          //Muestra loading en la pant. Se cierra en el load -'Frm_Comisionista_Load'-
          Utilidades.MostrarWaitingForm(); 

          // The waiting screen is shown before the controls are built, so it covers the whole
          // load.
          InitializeComponent();
          // The language pass runs after InitializeComponent, so it acts on controls that already
          // exist.
          Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);          
          Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);          
          // Stores the full type name, for example
          // "Capa_Presentacion.Modulos.MantGenerales.Frm_Comisionista".
          sOrigenError = this.GetType().ToString();

          //Bloqueamos el txt del Pais, solo podemos acceder a Buscar en la BBDD
          Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtPaisDesc);
        }
        #endregion


    } //fin class
} //fin namespace
