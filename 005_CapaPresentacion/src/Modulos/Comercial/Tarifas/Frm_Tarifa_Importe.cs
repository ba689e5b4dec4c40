/*
 * Dialog that creates or edits one priced concept line (concept text, amount and IVA code) of a
 * tariff, for either client tariffs (TarifaImporte) or collaborator tariffs (TarifaImportePro).
 * The constructor picks the mode: the five-key constructor means insert and the six-key one, which
 * also takes the concept code, means update. InitForm builds the controls and sets the
 * retentions-module flag. The Load handler then reads that flag while filling the fields, either
 * from company defaults or from the stored record. BtAceptar_Click validates the input, builds the
 * entity from the same keys, writes it and closes the form.
 */
#region 0 - USING

using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using DevExpress.XtraRichEdit.Commands;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa_Importe : DevExpress.XtraEditors.XtraForm
    {
        #region 1 - DECLARACIÓN VARIABLES

        /// <summary>
        /// Chooses the entity and query pair: Cliente uses TarifaImporte and ConsultaTarifaImporte,
        /// Colaborador uses TarifaImportePro and ConsultaTarifaImportePro.
        /// </summary>
        public enum Tabla
        {
            Cliente,
            Colaborador
        }
        /// <summary>
        /// Set only by the constructors and never changed afterwards, so Load and BtAceptar_Click
        /// always agree on whether to insert or update.
        /// </summary>
        public enum Estado
        {
            INSERT,
            UPDATE
        }

        Tabla tabla;
        Estado estado;

        /// <summary>
        /// These four codes identify the parent tariff line; together with CodConcepto they form
        /// the five-part key used to load and save a record. CodConcepto stays 0 in insert mode
        /// until a code is computed at save time.
        /// </summary>
        int CodTarifa;
        int CodTarifaTipoServicio;
        int CodTarifaServicio;
        int CodVehiculoTipo;
        int CodConcepto;

        /// <summary>
        /// Set in InitForm before Load runs. While false, the goods/service combo and its label
        /// keep the hidden state set in the designer, and TIPO_CONCEPTO is never assigned on save.
        /// </summary>
        bool AccesoModuloRetencionesColombia = false;

        #endregion

        #region 2 - CONSTRUCTORES

        /// <summary>
        /// Insert mode: no concept code is known yet, so BtAceptar_Click derives one when saving.
        /// </summary>
        public Frm_Tarifa_Importe(Tabla tabla, int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            InitForm();

            this.tabla = tabla;

            this.CodTarifa = CodTarifa;
            this.CodTarifaTipoServicio = CodTarifaTipoServicio;
            this.CodTarifaServicio = CodTarifaServicio;
            this.CodVehiculoTipo = CodVehiculoTipo;
            this.estado = Estado.INSERT;
        }

        /// <summary>
        /// Update mode: CodConcepto selects the existing record to load and is reused unchanged as
        /// its key when saving.
        /// </summary>
        public Frm_Tarifa_Importe(Tabla tabla, int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo, int CodConcepto)
        {
            InitForm();

            this.tabla = tabla;

            this.CodTarifa = CodTarifa;
            this.CodTarifaTipoServicio = CodTarifaTipoServicio;
            this.CodTarifaServicio = CodTarifaServicio;
            this.CodVehiculoTipo = CodVehiculoTipo;
            this.CodConcepto = CodConcepto;
            this.estado = Estado.UPDATE;
        }
        #endregion

        #region 3 - EVENTOS BOTONES

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Cliente and Colaborador branches do the same steps and differ only in the entity and
        /// query types, so a change to one branch usually needs the same change in the other.
        /// </summary>
        private void Frm_Tarifa_Importe_Load(object sender, EventArgs e)
        {
            if(tabla == Tabla.Cliente)
            {
                if(estado == Estado.INSERT)
                {
                    if(AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;
                        // A new line starts with the type combo on "S", the same value
                        // BtAceptar_Click falls back to when nothing is selected.
                        Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                    }

                    // In insert mode the IVA combo preselects the active company's IVA code.
                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA);

                    string Concepto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;

                    // Only a non-empty company default concept is copied. Focus then moves to the
                    // amount so the user types that next.
                    if(Concepto.Length > 0)
                    {
                        TxtConcepto.Text = Concepto;
                        TxtImporte.Focus();
                    }
                }
                else if (estado == Estado.UPDATE)
                {
                    // Loads the record by the full five-part key given to the constructor.
                    TarifaImporte objTI = new ConsultaTarifaImporte().CargarFicha(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo, CodConcepto);

                    TxtConcepto.Text = objTI.CONCEPTO;
                    // Convert.ToString formats the decimal with the current culture, which is also
                    // the culture Convert.ToDecimal uses when reading it back on save.
                    TxtImporte.Text = Convert.ToString(objTI.IMPORTE);
                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, objTI.COD_IVA);

                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;
                        Utilidades.CargarComboBienServicio(CboBienServicio, objTI.TIPO_CONCEPTO);
                    }
                }
            }
            else if(tabla == Tabla.Colaborador)
            {
                if (estado == Estado.INSERT)
                {
                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;
                        Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                    }

                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA);

                    string Concepto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;

                    if (Concepto.Length > 0)
                    {
                        TxtConcepto.Text = Concepto;
                        TxtImporte.Focus();
                    }
                }
                else if (estado == Estado.UPDATE)
                {
                    TarifaImportePro objTI = new ConsultaTarifaImportePro().CargarFicha(CodTarifa, CodTarifaTipoServicio, CodTarifaServicio, CodVehiculoTipo, CodConcepto);

                    TxtConcepto.Text = objTI.CONCEPTO;
                    TxtImporte.Text = Convert.ToString(objTI.IMPORTE);
                    Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, objTI.COD_IVA);

                    if (AccesoModuloRetencionesColombia)
                    {
                        CboBienServicio.Visible = true;
                        labelControl3.Visible = true;
                        Utilidades.CargarComboBienServicio(CboBienServicio, objTI.TIPO_CONCEPTO);
                    }
                }
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validar Campos
            List<string> Campos = new List<string>();

            Campos.Add(TxtConcepto.Name.ToString());
            Campos.Add(TxtImporte.Name.ToString());

            // If validation of the concept and amount fields fails, the handler returns, so
            // nothing is written and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray())) return;

            if (tabla == Tabla.Cliente)
            {
                TarifaImporte objTI = new TarifaImporte();

                objTI.COD_TARIFA = CodTarifa;
                objTI.COD_TARIFA_TIPO_SERVICIO = CodTarifaTipoServicio;
                objTI.COD_TARIFA_SERVICIO = CodTarifaServicio;
                objTI.COD_VEHICULO_TIPO = CodVehiculoTipo;
                // Convert.ToInt32 turns a null EditValue into 0.
                objTI.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);
                objTI.CONCEPTO = TxtConcepto.Text;
                objTI.IMPORTE = Convert.ToDecimal(TxtImporte.Text);

                if (AccesoModuloRetencionesColombia)
                {
                    // Defaults to "S" and is replaced by the combo's value only when an item is
                    // selected.
                    objTI.TIPO_CONCEPTO = "S";

                    if (CboBienServicio.SelectedIndex != -1)
                        objTI.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
                }

                if (estado == Estado.INSERT)
                {
                    // The new concept code is RecuperaId's result for the same four-part parent
                    // key plus one. For example, if it returns 3, the new line is inserted with
                    // code 4.
                    objTI.COD_CONCEPTO = new ConsultaTarifaImporte().RecuperaId(objTI.COD_TARIFA, objTI.COD_TARIFA_TIPO_SERVICIO, objTI.COD_TARIFA_SERVICIO, objTI.COD_VEHICULO_TIPO) + 1;
                    objTI.Insert();
                }
                else if (estado == Estado.UPDATE)
                {
                    // Reuses the constructor's concept code so that Update targets the record that
                    // Load displayed.
                    objTI.COD_CONCEPTO = CodConcepto;
                    objTI.Update();
                }
            }
            else if(tabla == Tabla.Colaborador)
            {
                TarifaImportePro objTI = new TarifaImportePro();

                objTI.COD_TARIFA = CodTarifa;
                objTI.COD_TARIFA_TIPO_SERVICIO = CodTarifaTipoServicio;
                objTI.COD_TARIFA_SERVICIO = CodTarifaServicio;
                objTI.COD_VEHICULO_TIPO = CodVehiculoTipo;
                objTI.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);
                objTI.CONCEPTO = TxtConcepto.Text;
                objTI.IMPORTE = Convert.ToDecimal(TxtImporte.Text);

                if (AccesoModuloRetencionesColombia)
                {
                    objTI.TIPO_CONCEPTO = "S";

                    if (CboBienServicio.SelectedIndex != -1)
                        objTI.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
                }

                if (estado == Estado.INSERT)
                {
                    objTI.COD_CONCEPTO = new ConsultaTarifaImportePro().RecuperaId(objTI.COD_TARIFA, objTI.COD_TARIFA_TIPO_SERVICIO, objTI.COD_TARIFA_SERVICIO, objTI.COD_VEHICULO_TIPO) + 1;
                    objTI.Insert();
                }
                else if (estado == Estado.UPDATE)
                {
                    objTI.COD_CONCEPTO = CodConcepto;
                    objTI.Update();
                }
            }

            // Reached after a successful insert or update in either table; the form closes without
            // setting a DialogResult.
            this.Close();
        }

        #endregion

        #region 4 - OTROS EVENTOS

        /// <summary>
        /// Repeats the focus move from Load now that the form is on screen, whenever a concept is
        /// already filled in (a default or a loaded record).
        /// </summary>
        private void Frm_Tarifa_Importe_Shown(object sender, EventArgs e)
        {
            if (TxtConcepto.Text.Length > 0)
                TxtImporte.Focus();
        }

        #endregion

        #region 5 - FUNCTIONS
        /// <summary>
        /// Inicializa componentes
        /// </summary>
        void InitForm()
        {
            // Must run first, because every following call acts on the controls it creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The amount mask limits what the user can type, which the Convert.ToDecimal call in
            // BtAceptar_Click depends on.
            Utilidades.AplicarMascaraImporte(TxtImporte);

            // COMPROBAR ACCESO A MODULO RETENCIONES SR/BIENES
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.FACTURACIÓN_RETENCIONES_SR_COLOMBIA, Globals.ID_COMPANY))
                AccesoModuloRetencionesColombia = true;
        }

        #endregion

        /// <summary>
        /// Looks up the percentage of the selected IVA code and passes it, along with the amount
        /// text box itself, to the calculator form.
        /// </summary>
        private void BtCalc_Click(object sender, EventArgs e)
        {
            //Obtengo el iva
            decimal iva = new ConsultaIVA().CargarFicha(System.Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;

            //Abro pantalla con la calculadora
            Comunes.Frm_Calculadora f = new Frm_Calculadora(iva, TxtImporte);
            // Opens the calculator as a modal dialog, so this form waits until it closes.
            f.ShowDialog();
        }
    }
}
