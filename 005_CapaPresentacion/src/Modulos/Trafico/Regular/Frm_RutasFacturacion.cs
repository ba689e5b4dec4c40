/*
 * Adds or edits one billing concept line of a route service: its concept text, amount, VAT code, a
 * collaborator flag and, for companies with the Colombian withholdings module, a goods or service
 * type. The constructor chosen fixes Estado as INSERT or UPDATE. Tabla picks the record type:
 * "SERV_RUTA_IMPORTE" uses ServRutaImporte, and any other value uses ServRutaImporteProveedor.
 * Load fills the controls from company defaults or the stored record, and Accept validates, builds
 * the record and saves it. The reverse calculator can set a pre-tax amount that Accept saves in
 * place of the typed one.
 */
using Capa_Negocio;
using static Capa_Negocio.Modulos;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_RutasFacturacion : XtraForm
    {
        /// <summary>
        /// Key of the route service that owns the concept line in both tables.
        /// </summary>
        int CodServRuta;
        /// <summary>
        /// Only the update constructor sets this; on insert it stays 0 and is never read.
        /// </summary>
        int CodConcepto;
        /// <summary>
        /// Holds exactly "INSERT" or "UPDATE"; Load and Accept compare these literal strings, so
        /// any other value makes both do nothing.
        /// </summary>
        string Estado;
        /// <summary>
        /// Only the exact string "SERV_RUTA_IMPORTE" selects the client record; every other value
        /// falls to the provider branches.
        /// </summary>
        string Tabla;
        /// <summary>
        /// Minus one means the reverse calculator has not been used. Once it has, Accept saves the
        /// calculator's pre-tax figure instead of whatever is in TxtImporte, until the amount is
        /// changed again.
        /// </summary>
        decimal ImporteSinIVA = Decimal.MinusOne;
        /// <summary>
        /// Set once in InitForm. It decides whether the type combo and its label are shown and
        /// whether TIPO_CONCEPTO is written on save.
        /// </summary>
        bool AccesoModuloRetencionesColombia = false;

        /// <summary>
        /// Insert mode; CodConcepto keeps its default 0.
        /// </summary>
        public Frm_RutasFacturacion(int CodServRuta, string Tabla)
        {
            InitForm();
            this.Estado = "INSERT";
            this.CodServRuta = CodServRuta;
            this.Tabla = Tabla;
        }

        public Frm_RutasFacturacion(int CodServRuta, int CodConcepto, string Tabla)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodServRuta = CodServRuta;
            this.CodConcepto = CodConcepto;
            this.Tabla = Tabla;
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist before language, focus styling
        /// and the amount mask are applied. MaxLength is set after the mask helper, so any length
        /// that helper set is replaced by 15.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            TxtImporte.Properties.MaxLength = 15;
            // Any change to the amount, typed or set from code, discards the calculator's pre-tax
            // figure. Loading a record in UPDATE mode therefore also leaves it at minus one.
            TxtImporte.EditValueChanged += (s, ev) => ImporteSinIVA = Decimal.MinusOne;

            if (new ConsultaModulosAcceso().TieneAcceso(MODULO.RETENCIONES_COLOMBIA, Globals.ID_COMPANY))
                AccesoModuloRetencionesColombia = true;
        }

        /// <summary>
        /// Both tables behave alike except that only the client table pre-fills a default concept.
        /// INSERT loads the VAT combo with the active company's VAT code, and UPDATE loads the
        /// stored record's values.
        /// </summary>
        private void Frm_RutasFacturacion_Load(object sender, EventArgs e)
        {
            if (Tabla == "SERV_RUTA_IMPORTE")
            {
                if (Estado == "INSERT")
                {
                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;

                        Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                    }


                    Empresa ficha = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, ficha.COD_IVA);                    

                    // A row count of 0 means this is the route service's first concept, so the
                    // company's default concept is offered. An empty default leaves the field
                    // blank.
                    int Result = new ConsultaServRutaImporte().ConsultaGrid(CodServRuta).Rows.Count;
                    if (Result == 0)
                    {
                        string ConceptoDefecto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                        if (ConceptoDefecto.Length > 0)
                        {
                            TxtConcepto.Text = ConceptoDefecto;
                            // The Shown handler repeats this focus move for any non-empty concept,
                            // which covers this default and loaded records alike.
                            TxtImporte.Focus();
                        }
                    }
                }
                else if (Estado == "UPDATE")
                {
                    ConsultaServRutaImporte ComsuRut = new ConsultaServRutaImporte();
                    ServRutaImporte ficha = ComsuRut.CargarFicha(CodServRuta, CodConcepto);

                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, ficha.COD_IVA);

                    TxtConcepto.Text = ficha.CONCEPTO;
                    TxtImporte.Text = ficha.IMPORTE.ToString();
                    ChkColaboradores.Checked = ficha.SW_LIQ_COLABORADOR;

                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;

                        Utilidades.CargarComboBienServicio(CboBienServicio, ficha.TIPO_CONCEPTO);
                    }

                }
            }
            else
            {
                // The checkbox is hidden in the designer and never made visible, but its stored
                // value is still loaded here and written back on save.
                ChkColaboradores.Visible = false;
                if (Estado == "UPDATE")
                {
                    ConsultaServRutaImporteProveedor ComsuRut = new ConsultaServRutaImporteProveedor();
                    ServRutaImporteProveedor ficha = ComsuRut.CargarFicha(CodServRuta, CodConcepto);

                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, ficha.COD_IVA);

                    TxtConcepto.Text = ficha.CONCEPTO;
                    TxtImporte.Text = ficha.IMPORTE.ToString();
                    ChkColaboradores.Checked = ficha.SW_LIQ_COLABORADOR;

                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;

                        Utilidades.CargarComboBienServicio(CboBienServicio, ficha.TIPO_CONCEPTO);
                    }

                }
                else if (Estado == "INSERT")
                {
                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;

                        Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                    }

                    Empresa ficha = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, ficha.COD_IVA);
                }
            }
        }

        /// <summary>
        /// The three control names are passed to ValidarForm, and nothing is saved unless it
        /// accepts the form.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            list.Add(TxtConcepto.Name.ToString());
            list.Add(TxtImporte.Name.ToString());
            list.Add(CmbIVA.Name.ToString());

            if (ValidarFormularios.ValidarForm(this, list.ToArray()))
            {
                if (Tabla == "SERV_RUTA_IMPORTE")
                {
                    ServRutaImporte serv_ruta = new ServRutaImporte();
                    serv_ruta.COD_SERV_RUTA = CodServRuta;
                    serv_ruta.CONCEPTO = TxtConcepto.Text;

                    // The calculator's figure wins while it is set. For example, if ImporteSinIVA
                    // is 100, IMPORTE is saved as 100 whatever TxtImporte shows. Editing the
                    // amount afterwards resets it to minus one, so the typed number is saved.
                    if (ImporteSinIVA == Decimal.MinusOne)
                        serv_ruta.IMPORTE = Convert.ToDecimal(TxtImporte.EditValue);
                    else
                        serv_ruta.IMPORTE = ImporteSinIVA;

                    serv_ruta.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);
                    serv_ruta.SW_LIQ_COLABORADOR = ChkColaboradores.Checked;

                    // With module access and no item selected, the type defaults to "S", the same
                    // value preselected on insert. Without access, TIPO_CONCEPTO is not set here.
                    if (AccesoModuloRetencionesColombia)
                    {
                        serv_ruta.TIPO_CONCEPTO = "S";
                        if (CboBienServicio.SelectedIndex != -1)
                            serv_ruta.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
                    }

                    if (Estado == "INSERT")
                    {
                        // A result of -1 is a failed save: an alert is shown and the form stays
                        // open so the user can retry. Any other result closes the form.
                        int Result = serv_ruta.Insert();
                        if (Result == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        else
                            Close();
                    }
                    else if (Estado == "UPDATE")
                    {
                        // The update needs the concept key as well as the route service key to
                        // find the row.
                        serv_ruta.COD_CONCEPTO = CodConcepto;
                        int Result = serv_ruta.Update();
                        if (Result == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        else
                            Close();
                    }
                }
                else
                {
                    // Mirrors the client branch field for field, using the provider record type.
                    ServRutaImporteProveedor serv_ruta_proveedor = new ServRutaImporteProveedor();
                    serv_ruta_proveedor.COD_SERV_RUTA = CodServRuta;
                    serv_ruta_proveedor.CONCEPTO = TxtConcepto.Text;

                    if (ImporteSinIVA == Decimal.MinusOne) serv_ruta_proveedor.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
                    else serv_ruta_proveedor.IMPORTE = ImporteSinIVA;

                    serv_ruta_proveedor.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);
                    serv_ruta_proveedor.SW_LIQ_COLABORADOR = ChkColaboradores.Checked;

                    if (AccesoModuloRetencionesColombia)
                    {
                        serv_ruta_proveedor.TIPO_CONCEPTO = "S";
                        if (CboBienServicio.SelectedIndex != -1)
                            serv_ruta_proveedor.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
                    }

                    if (Estado == "INSERT")
                    {
                        int Result = serv_ruta_proveedor.Insert();
                        if (Result == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        else
                            Close();
                    }
                    else if (Estado == "UPDATE")
                    {
                        serv_ruta_proveedor.COD_CONCEPTO = CodConcepto;
                        int Result = serv_ruta_proveedor.Update();
                        if (Result == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        else
                            Close();
                    }
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the VAT percentage for the currently selected VAT code and gives it, with the
        /// amount box, to the calculator.
        /// </summary>
        private void BtCalculadoraInversa_Click(object sender, EventArgs e)
        {
            IVA ivaFicha = new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue));
            Comunes.Frm_Calculadora calculadoraInversa = new Comunes.Frm_Calculadora(ivaFicha.POR_IVA, TxtImporte);
            calculadoraInversa.ShowDialog();
            // This assignment runs after the modal dialog returns. If the calculator changes
            // TxtImporte, the reset handler fires during ShowDialog, and assigning afterwards
            // keeps the calculator's figure.
            ImporteSinIVA = calculadoraInversa.ImporteSinIva;
        }

        /// <summary>
        /// Focus set during Load may not stick because the form is not yet visible. Here, once a
        /// concept is filled in, the cursor goes straight to the amount.
        /// </summary>
        private void Frm_RutasFacturacion_Shown(object sender, EventArgs e)
        {
            if (TxtConcepto.Text.Length > 0)
                TxtImporte.Focus();
        }
    }
}
