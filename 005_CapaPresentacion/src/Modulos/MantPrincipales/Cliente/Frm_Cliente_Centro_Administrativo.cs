/*
 * Lets the user create or edit one administrative centre belonging to a client. The chosen
 * constructor sets sEstado to "INSERT" or "UPDATE", and both Load and BtAceptar_Click branch on
 * that string. On insert the country starts as the client's own country, while on update the
 * stored record fills every field. Accepting checks the required fields, copies the controls into
 * the record and saves it. On success it writes the record's ID to the public iUltimoIdInsertado
 * before closing, so the caller can read it after the form closes.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_Centro_Administrativo : DevExpress.XtraEditors.XtraForm
    {

        #region EVENTOS

        /// <summary>
        /// Insert mode: only the client is known, so _codCentro keeps its default 0.
        /// </summary>
        public Frm_Cliente_Centro_Administrativo(int COD_CLIENTE)
        {
            Frm_InicializarForm();
            _codCliente = COD_CLIENTE;
            sEstado = "INSERT";
        }


        /// <summary>
        /// Update mode: the client code and centre ID together pick the record that Load shows and
        /// BtAceptar_Click reloads.
        /// </summary>
        public Frm_Cliente_Centro_Administrativo(int COD_CLIENTE, int ID_CENTRO_ADMINISTRATIVO)
        {
            Frm_InicializarForm();
            _codCliente = COD_CLIENTE;
            _codCentro = ID_CENTRO_ADMINISTRATIVO;
            sEstado = "UPDATE";
        }

        /// <summary>
        /// InitializeComponent runs first so that the controls exist before the language and focus
        /// helpers are applied to the form. TxtPais_Desc is then filled only by the country lookups
        /// in Load and by BtBuscarPais.
        /// </summary>
        void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            //Bloquear
            Utilidades.BloquearTxt(TxtPais_Desc);
        }

        private void Frm_Cliente_Centro_Administrativo_Load(object sender, EventArgs e)
        {
            // A new centre starts with the client's country and with no role selected from the
            // "ROLDIR3" list of fixed values.
            if (sEstado == "INSERT")
            {
                // Obtener el cliente de la ficha
                var clienteCabecera = new ConsultaCliente().CargarFicha(_codCliente);

                var lookup = new ConsultaPais();
                var reg = lookup.CargarFicha(clienteCabecera.COD_PAIS);

                TxtCodPais.Text = reg.COD_PAIS;
                TxtPais_Desc.Text = reg.NOMBRE;

                Utilidades.CargarComboValoresFijos(CmbRol, Imagenes, 0, string.Empty, "ROLDIR3");
            }
            else if (sEstado == "UPDATE")
            {
                ClienteCentroAdministrativo centroAdministrativo = new Capa_Negocio.ConsultaClienteCentroAdministrativo().CargarFicha(_codCliente, _codCentro);

                TxtCodigo.Text = centroAdministrativo.CODIGO;
                Utilidades.CargarComboValoresFijos(CmbRol, Imagenes, 0, centroAdministrativo.ROL, "ROLDIR3");
                TxtNombreCentro.Text = centroAdministrativo.NOMBRE_CENTRO;
                TxtDomicilio.Text = centroAdministrativo.DOMICILIO;
                TxtCodPostal.Text = centroAdministrativo.COD_POSTAL;
                TxtPoblacion.Text = centroAdministrativo.POBLACION;
                TxtProvincia.Text = centroAdministrativo.PROVINCIA;
                TxtPersonaContacto.Text = centroAdministrativo.PERSONA_CONTACTO;

                // The country lookup runs only when the record has a country code, so a
                // zero-length code leaves both country boxes empty.
                if (centroAdministrativo.COD_PAIS.Length > 0)
                {
                    var lookup = new ConsultaPais();
                    var pais = lookup.CargarFicha(centroAdministrativo.COD_PAIS);

                    this.TxtCodPais.Text = centroAdministrativo.COD_PAIS;
                    this.TxtPais_Desc.Text = pais.NOMBRE;
                }

            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Required controls are passed by their Name. If ValidarForm returns false nothing is
            // saved. The contact person and the country are not in the list, so they may be left
            // empty.
            List<string> lCamposObligatorios = new List<string>();
            lCamposObligatorios.Add(TxtCodigo.Name.ToString());
            lCamposObligatorios.Add(CmbRol.Name.ToString());
            lCamposObligatorios.Add(TxtNombreCentro.Name.ToString());
            lCamposObligatorios.Add(TxtDomicilio.Name.ToString());
            lCamposObligatorios.Add(TxtCodPostal.Name.ToString());
            lCamposObligatorios.Add(TxtPoblacion.Name.ToString());
            lCamposObligatorios.Add(TxtProvincia.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, lCamposObligatorios.ToArray()))
                return;

            ClienteCentroAdministrativo centroAdministrativo = new ClienteCentroAdministrativo();
            // In UPDATE mode the stored record is reloaded, so any of its fields this form does
            // not set keep their stored values. INSERT starts from a new object.
            if (sEstado == "UPDATE")
                centroAdministrativo = new Capa_Negocio.ConsultaClienteCentroAdministrativo().CargarFicha(_codCliente, _codCentro);

            centroAdministrativo.COD_CLIENTE = _codCliente;
            centroAdministrativo.CODIGO = TxtCodigo.Text;
            centroAdministrativo.ROL = Convert.ToString(CmbRol.EditValue);
            centroAdministrativo.NOMBRE_CENTRO = TxtNombreCentro.Text;
            centroAdministrativo.DOMICILIO = TxtDomicilio.Text;
            centroAdministrativo.COD_POSTAL = TxtCodPostal.Text;
            centroAdministrativo.POBLACION = TxtPoblacion.Text;
            centroAdministrativo.PROVINCIA = TxtProvincia.Text;
            centroAdministrativo.COD_PAIS = TxtCodPais.Text;
            centroAdministrativo.PERSONA_CONTACTO = TxtPersonaContacto.Text;

            if (sEstado == "INSERT")
            {
                int res = centroAdministrativo.Insert();
                // A result of -1 means the save failed. The form stays open with its values so the
                // user can try again. Otherwise the ID is read from the object after Insert.
                if (res == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = centroAdministrativo.ID_CENTRO_ADMINISTRATIVO;
                    this.Close();
                }
            }
            else if (sEstado == "UPDATE")
            {
                int res = centroAdministrativo.Update();
                if (res == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = centroAdministrativo.ID_CENTRO_ADMINISTRATIVO;
                    this.Close();
                }
            }
        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("PAIS");
            frm.ShowDialog();

            // An empty sCodigo means the search closed without a choice, so the previous country
            // stays.
            if (frm.sCodigo != string.Empty)
            {
                TxtCodPais.Text = frm.sCodigo.ToString();
                TxtPais_Desc.Text = frm.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// Leaving Cancel, the last tab stop, sends focus back to TxtCodigo at tab index 0, so
        /// tabbing cycles through the form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodigo.Focus();
        }

        #endregion








        #region VARIABLES
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        /// <summary>
        /// Stays 0 until a save succeeds. It is set after both an insert and an update.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        private int _codCliente;
        private int _codCentro;
        private string sEstado;

        #endregion






    }
}
