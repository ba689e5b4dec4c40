/*
 * Collects payer details, validates the required ones, and opens an online payment address in the
 * system's default handler. Both constructors share the same initialization. The second one also
 * pre-fills the fields and stores a language code, which the Load handler applies once the
 * language combo has been filled. Accept reads the company's payment settings, appends each form
 * value as an escaped path segment to the configured base address, opens that address and closes
 * the form. Cancel only closes it.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_PagoTPV : XtraForm
    {
        /// <summary>
        /// Stays empty with the parameterless constructor, so Load keeps whatever selection the
        /// combo loader makes.
        /// </summary>
        private string idiomaSeleccionado = string.Empty;

        public Frm_PagoTPV()
        {
            Frm_InicializarForm();
        }

        public Frm_PagoTPV(string nombre, string cif, string email, string referencia, string concepto, decimal importe, string idioma)
        {
            Frm_InicializarForm();

            this.TxtNombre.Text = nombre;
            this.TxtCif.Text = cif;
            this.TxtEmail.Text = email;
            this.TxtReferencia.Text = referencia;
            this.TxtConcepto.Text = concepto;
            // Convert.ToString formats with the current culture, so 12.5m can become "12,5".
            // Accept later turns the comma back into a dot.
            this.TxtImporte.Text = Convert.ToString(importe);
            this.idiomaSeleccionado = idioma;
        }

        public void Frm_InicializarForm()
        {
            // Must come first, because the helper calls below work on the controls it creates.
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.AplicarMascaraDecimal(this.TxtImporte);
        }

        private void Frm_PagoTPV_Load(object sender, EventArgs e)
        {
            Utiles.Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion, Utiles.Datos.Cultura.IetfLanguageTag);
            // Set here rather than in the constructor because the combo has no items until the
            // line above fills it.
            if (idiomaSeleccionado != string.Empty) CboIdiomaComunicacion.EditValue = idiomaSeleccionado;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // CIF and reference are not in this list, so they may be empty. The address builder
            // below substitutes "---" for them.
            List<string> camposVal = new List<string>();
            camposVal.Add(TxtNombre.Name.ToString());
            camposVal.Add(TxtEmail.Name.ToString());
            camposVal.Add(TxtConcepto.Name.ToString());
            camposVal.Add(TxtImporte.Name.ToString());
            camposVal.Add(CboIdiomaComunicacion.Name.ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, camposVal.ToArray())) return;

            Capa_Negocio.CompanyConfig company = new Capa_Negocio.ConsultaCompanyConfig().CargarFicha(Capa_Negocio.Globals.ID_COMPANY);

            string url = string.Empty;
                   
            // Maps the combo's culture tag to a three-letter language segment. Any tag not listed
            // keeps "cas"; for example, "fr-FR" gives "ing".
            string idiom = "cas";
            string idiomComunicacion = Convert.ToString(CboIdiomaComunicacion.EditValue);
            if (idiomComunicacion == "es-ES") idiom = "cas";
            else if (idiomComunicacion == "es-CA") idiom = "cat";
            else if (idiomComunicacion == "en-GB") idiom = "ing";
            else if (idiomComunicacion == "es-GL") idiom = "cas";
            else if (idiomComunicacion == "fr-FR") idiom = "ing";
            else if (idiomComunicacion == "pt-PT") idiom = "ing";
            else if (idiomComunicacion == "eu-ES") idiom = "cas";

            // The segments follow a fixed order: user, password, CIF, name, email, amount,
            // reference, concept, language. "@" becomes "--at--" before escaping. Empty optional
            // values become "---" so that no segment is empty.
            url = url + "/" + Uri.EscapeDataString(company.TPV_USER.Replace("@", "--at--"));
            url = url + "/" + Uri.EscapeDataString(company.TPV_PASS);
            url = url + "/" + Uri.EscapeDataString(this.TxtCif.Text == string.Empty ? "---" : this.TxtCif.Text);
            url = url + "/" + Uri.EscapeDataString(this.TxtNombre.Text == string.Empty ? "---" : this.TxtNombre.Text);
            url = url + "/" + Uri.EscapeDataString(this.TxtEmail.Text.Replace("@", "--at--"));
            // Forces a dot decimal separator, so "12,50" is sent as "12.50".
            url = url + "/" + Uri.EscapeDataString(this.TxtImporte.Text.Replace(",", "."));
            url = url + "/" + Uri.EscapeDataString(this.TxtReferencia.Text == string.Empty ? "---" : this.TxtReferencia.Text);
            url = url + "/" + Uri.EscapeDataString(this.TxtConcepto.Text == string.Empty ? "---" : this.TxtConcepto.Text);
            url = url + "/" + idiom;

            // url already starts with "/", so no separator is added between the base address and
            // the segments.
            string urlPago = company.TPV_URL + url;

            // The form closes right after this without waiting for the payment's outcome.
            System.Diagnostics.Process.Start(urlPago);

            Close();
        }
    }
}
