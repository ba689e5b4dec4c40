/*
 * Displays one affiliated company's record. The constructor applies translated captions and focus
 * styling, passes every text and memo field to BloquearTxt, and stores the two keys. When the form
 * loads, CargarDatos fetches the record by those keys and copies its fields into the controls. It
 * looks up the country name only when a country code is present, then fills the provinces grid. A
 * waiting form is shown before the fetch and closed after the grid is filled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaAfiliado_Visualizacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These keys are set once in the constructor and passed unchanged to both CargarFicha and
        /// ConsultaGrid, so both queries select the same company.
        /// </summary>
        public int _idCompany;
        public int _codEmpresa;

        public Frm_EmpresaAfiliado_Visualizacion(int idCompany, int codEmpresa)
        {
            // This must run first, because the styling and BloquearTxt calls below act on controls
            // it creates.
            InitializeComponent();
            
            
            // AJUSTES VISUALES
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.BloquearTxt(TxtNombre);
            Utiles.Utilidades.BloquearTxt(TxtTelefono1);
            Utiles.Utilidades.BloquearTxt(TxtDomicilio);
            Utiles.Utilidades.BloquearTxt(TxtMail);
            Utiles.Utilidades.BloquearTxt(TxtCodPostal);
            Utiles.Utilidades.BloquearTxt(TxtPoblacion);
            Utiles.Utilidades.BloquearTxt(TxtWeb);
            Utiles.Utilidades.BloquearTxt(TxtPaisDesc);
            Utiles.Utilidades.BloquearTxt(TxtProvincia);
            Utiles.Utilidades.BloquearTxt(TxtContactoNombre);
            Utiles.Utilidades.BloquearTxt(TxtContactoTelefono);
            Utiles.Utilidades.BloquearTxt(TxtContactoMail);
            Utiles.Utilidades.BloquearTxt(TxtFlota);
            Utiles.Utilidades.BloquearTxt(TxtPersonal);
            Utiles.Utilidades.BloquearTxt(TxtExperiencia);
            Utiles.Utilidades.BloquearTxt(TxtOtrosRequisitosEspeciales);
            Utiles.Utilidades.BloquearTxt(TxtComentarios);


            // INICIALIZACIÓN DE VARIABLES
            _idCompany = idCompany;
            _codEmpresa = codEmpresa;
        }

        /// <summary>
        /// Runs when the form first loads, and all data loading starts here.
        /// </summary>
        private void Frm_EmpresaAfiliado_Visualizacion_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            // Datos básicos
            Capa_Negocio.EmpresaAfiliado empresa;
            Capa_Negocio.ConsultaEmpresaAfiliado consultaEmpresa = new Capa_Negocio.ConsultaEmpresaAfiliado();
            empresa = consultaEmpresa.CargarFicha(_idCompany, _codEmpresa);

            TxtNombre.Text = empresa.NOMBRE;
            TxtDomicilio.Text = empresa.DOMICILIO;
            TxtCodPostal.Text = empresa.COD_POSTAL;
            TxtPoblacion.Text = empresa.POBLACION;
            TxtProvincia.Text = empresa.PROVINCIA;

            // The country description is fetched only for a non-empty code. With an empty code,
            // TxtPaisDesc keeps the empty text it has from the designer.
            if (empresa.COD_PAIS.Length > 0)
            {
                Capa_Negocio.ConsultaPais consultaPais = new Capa_Negocio.ConsultaPais();
                Capa_Negocio.GALLANEX_Pais pais = consultaPais.CargarFicha(empresa.COD_PAIS);
                TxtPaisDesc.Text = pais.NOMBRE;
            }

            TxtTelefono1.Text = empresa.TELEFONO_1;
            TxtWeb.Text = empresa.WEB;
            TxtMail.Text = empresa.EMAIL;
            TxtFlota.Text = empresa.FLOTA;
            TxtPersonal.Text = empresa.PERSONAL;
            TxtExperiencia.Text = empresa.EXPERIENCIA;
            TxtOtrosRequisitosEspeciales.Text = empresa.OTROS_REQUISITOS_ESPECIALES;
            TxtComentarios.Text = empresa.COMENTARIOS;
            TxtContactoNombre.Text = empresa.CONTACTO_NOMBRE;
            TxtContactoTelefono.Text = empresa.CONTACTO_TELEFONO;
            TxtContactoMail.Text = empresa.CONTACTO_EMAIL;

            // Provincias
            CargarProvincias();

            // This call is reached only after the basic fields and the provinces grid have both
            // been filled.
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void CargarProvincias()
        {
            // Clearing the columns first means a repeated call does not append a second set of
            // columns.
            gvProvincias.Columns.Clear();
            int col = 0;

            // With col++, the code column takes position 0 and the description column position 1.
            // The code column has width 0 and an empty caption, while the description gets width
            // 150 and a translated caption.
            Utiles.Utilidades.AnadirColumna(gvProvincias, "COD_PROVINCIA_INE", string.Empty, col++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvProvincias, "DESCRIPCION", Utiles.Utilidades.Traducir("tProvinciasDondeRealizaElServicio"), col++, 150);

            try
            {
                GridProvincias.DataSource = new Capa_Negocio.ConsultaEmpresaAfiliadoProvincia().ConsultaGrid(_idCompany, _codEmpresa);
            }
            catch (Exception) { }
        }

        #region EVENTOS CONTROLES
        /// <summary>
        /// Only closes the form, because no value entered here is written back anywhere.
        /// </summary>
        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
