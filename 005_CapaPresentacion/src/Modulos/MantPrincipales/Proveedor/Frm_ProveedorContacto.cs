/*
 * Edits one contact of a supplier, either as a new record or as an existing one. The constructor
 * used sets `estado` to INSERT or UPDATE. On Load the form then either fills the country from the
 * supplier's own record or copies the stored contact into the fields. Aceptar checks that a name
 * is present, builds a `ProveedorContacto` from the fields, and calls `Update` or `Insert`. On
 * success it leaves the contact's id and name in public fields for the caller to read after the
 * form closes. Errors raised while loading are not shown; they are kept in `sErrorAlCargar`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;


namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_ProveedorContacto : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Set only after a successful save. It stays 0, and `ultimoContactoInsertado` stays null,
        /// if the form is closed any other way.
        /// </summary>
        public int ultimoIdInsertado;
        public string ultimoContactoInsertado;
        private int codProveedor = 0;
        private int idContacto = 0;
        /// <summary>
        /// Holds "INSERT" or "UPDATE". `BtAceptar_Click` treats any value other than "UPDATE" as an
        /// insert.
        /// </summary>
        private String estado = "";
        /// <summary>
        /// Stays empty unless Load throws. In that case it gets `sOrigenError`, which the caller
        /// may set beforehand, followed by the exception message.
        /// </summary>
        public String sErrorAlCargar = string.Empty;
        public String sOrigenError = string.Empty;

        /// <summary>
        /// Each constructor calls this first, because the language and focus helpers work on the
        /// controls that `InitializeComponent` creates.
        /// </summary>
        void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        public Frm_ProveedorContacto(int cod_proveedor)
        {
            Init();
            codProveedor = cod_proveedor;
            estado = "INSERT";
        }

        public Frm_ProveedorContacto(int cod_proveedor, int id_contacto)
        {
            Init();
            codProveedor = cod_proveedor;
            idContacto = id_contacto;
            estado = "UPDATE";
            // Load overwrites this default with the contact's stored country code.
            TxtPais.Text = Globals.AppPaisDefecto;
        }

        private void Frm_ProveedorContacto_Load(object sender, EventArgs e)
        {
            // Locks the description box, so the country can only be changed through the search
            // button.
            Utilidades.BloquearTxt(TxtPais_Desc);

            ConsultaProveedor CPro = new ConsultaProveedor();
            ConsultaPais CPais = new ConsultaPais();
            ConsultaProveedorContacto CPContacto = new ConsultaProveedorContacto();


            // An exception at any step lands in the catch, and every field not yet filled keeps
            // its designer value.
            try
            {

                if (estado.Equals("INSERT"))
                {
                    // A new contact starts with the supplier's own country: the supplier is
                    // loaded, and then the country record for its code.
                    GALLANEX_Pais _Pais = CPais.CargarFicha(CPro.CargarFicha(codProveedor).COD_PAIS);
                    TxtPais.Text = _Pais.COD_PAIS;
                    TxtPais_Desc.Text = _Pais.NOMBRE;
                }
                else if (estado.Equals("UPDATE"))
                {
                    ProveedorContacto _Pcontacto = CPContacto.CargarFicha(codProveedor, idContacto);

                    TxtNombre.Text = Convert.ToString(_Pcontacto.NOMBRE);
                    TxtCargo.Text = Convert.ToString(_Pcontacto.CARGO);
                    TxtTelefono1.Text = Convert.ToString(_Pcontacto.TELEFONO_1);
                    TxtTelefono2.Text = Convert.ToString(_Pcontacto.TELEFONO_2);
                    TxtFax.Text = Convert.ToString(_Pcontacto.TELEFONO_3);
                    TxtMail.Text = Convert.ToString(_Pcontacto.EMAIL);
                    TxtDomicilio.Text = Convert.ToString(_Pcontacto.DOMICILIO);
                    TxtCodPostal.Text = Convert.ToString(_Pcontacto.COD_POSTAL);
                    TxtPoblacion.Text = Convert.ToString(_Pcontacto.POBLACION);
                    TxtProvincia.Text = Convert.ToString(_Pcontacto.PROVINCIA);
                    TxtPais.Text = Convert.ToString(_Pcontacto.COD_PAIS);
                    
                    // The country name is looked up only when the contact has a stored code.
                    // Otherwise the description stays empty.
                    if (_Pcontacto.COD_PAIS.Length > 0)
                    {
                        GALLANEX_Pais _Pais = CPais.CargarFicha(_Pcontacto.COD_PAIS);

                        TxtPais.Text = _Pais.COD_PAIS;
                        TxtPais_Desc.Text = _Pais.NOMBRE;
                    }

                    ChkNoEnviosComerciales.Checked = _Pcontacto.NO_ENVIOS_COMERCIALES;
                    TxtNotas.Text = _Pcontacto.OBSERVACIONES.ToString();
                }
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + (ex.Message);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            List<String> camposForm = new List<String>();

            // Validar campos obligatorios
            camposForm.Add(TxtNombre.Name.ToString());

            // `TxtNombre` is the only required field. When `ValidarForm` returns false, nothing is
            // saved and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, camposForm.ToArray()))
                return;

            ProveedorContacto _Contacto = new ProveedorContacto();
            _Contacto.COD_PROVEEDOR = codProveedor;
            _Contacto.NOMBRE = TxtNombre.Text;
            _Contacto.CARGO = TxtCargo.Text;
            _Contacto.TELEFONO_1 = TxtTelefono1.Text;
            _Contacto.TELEFONO_2 = TxtTelefono2.Text;
            _Contacto.TELEFONO_3 = TxtFax.Text;
            _Contacto.EMAIL = TxtMail.Text;
            _Contacto.DOMICILIO = TxtDomicilio.Text;
            _Contacto.COD_POSTAL = TxtCodPostal.Text;
            _Contacto.POBLACION = TxtPoblacion.Text;
            _Contacto.PROVINCIA = TxtProvincia.Text;
            _Contacto.COD_PAIS = TxtPais.Text;
            _Contacto.OBSERVACIONES = TxtNotas.Text;
            _Contacto.NO_ENVIOS_COMERCIALES = ChkNoEnviosComerciales.Checked;         

            int id_insert = 0;

            if (estado == "UPDATE")
            {
                _Contacto.ID_CONTACTO = idContacto;
                id_insert = _Contacto.Update();
            }
            else
                id_insert = _Contacto.Insert();

            // A result of -1 from `Update` or `Insert` means the save failed. The form stays open
            // with its data, so the user can try again.
            if (id_insert == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
            else
            {
                ultimoIdInsertado = _Contacto.ID_CONTACTO;
                ultimoContactoInsertado = _Contacto.NOMBRE;
                Close();
            }
        }

        /// <summary>
        /// Escape closes the form without saving, the same as Cancelar.
        /// </summary>
        private void Frm_ProveedorContacto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // "Escape" -> cierra Frm_ProveedorContacto
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                Close();
            }

        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Frm_Buscar Frm = new Frm_Buscar("PAIS");
            Frm.ShowDialog();

            // An empty code means the search was closed without a choice, so the current country
            // is kept.
            if (Frm.sCodigo != String.Empty)
            {
                TxtPais.Text = Frm.sCodigo.ToString();
                TxtPais_Desc.Text = Frm.sDescripcion.ToString();
            }
        }
    }
}
