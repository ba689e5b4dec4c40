/*
 * Splits a service's total amount into a domestic and a foreign part in proportion to kilometres,
 * then replaces that service's amount lines with those parts. Each constructor stores the keys of
 * one kind of service and sets Origen, which later picks the save path. BtPartirServicio_Click
 * computes the two amounts into fields and shows them. BtTrasladar_Click then saves the values
 * held in those fields, not the text boxes, through AceptarPresupuesto or AceptarDiscre. Each save
 * deletes the old lines and inserts the new ones in one transaction, then commits and closes, or
 * rolls back and stays open.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_Calculadora_Andorra : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Either "PRESUPUESTO" or "DISCRE", set by the constructor used; any other value makes
        /// BtTrasladar_Click save nothing.
        /// </summary>
        String Origen;
        Int32 CodPresupuesto;
        Int32 CodPresupuestoServicio;
        Int32 CodServDiscre;
        String SerieFact;
        /// <summary>
        /// Domestic amount with company VAT removed, and the foreign amount below; both are 0 until
        /// BtPartirServicio_Click runs, and the save methods insert no line for a value that is not
        /// positive.
        /// </summary>
        Decimal ImporteNacionales;
        Decimal ImporteExtranjero;

        /// <summary>
        /// Opens the calculator for one service of a budget; the save goes to AceptarPresupuesto.
        /// </summary>
        public Frm_Calculadora_Andorra(Int32 CodPresupuesto, Int32 CodPresupuestoServicio)
        {
            InitForm();
            Origen = "PRESUPUESTO";
            this.CodPresupuesto = CodPresupuesto;
            this.CodPresupuestoServicio = CodPresupuestoServicio;
        }

        /// <summary>
        /// Opens the calculator for a discretionary service identified by its code and invoice
        /// series; the save goes to AceptarDiscre.
        /// </summary>
        public Frm_Calculadora_Andorra(Int32 CodServDiscre, String SerieFact)
        {
            InitForm();
            Origen = "DISCRE";
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
        }

        private void InitForm()
        {
            this.InitializeComponent();
            // The waiting form opened here is closed in Frm_Calculadora_Andorra_Shown, once the
            // form is on screen.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The two result boxes are read-only because only the calculation fills them.
            Utilidades.BloquearTxt(TxtImporteExtranjero);
            Utilidades.BloquearTxt(TxtImporteNacionales);
            Utilidades.AplicarMascaraImporte(TxtImporteTotal);
            Utilidades.AplicarMascaraImporte(TxtImporteExtranjero);
            Utilidades.AplicarMascaraImporte(TxtImporteNacionales);
            Utilidades.AplicarMascaraImporte(TxtKmsTotales);
            Utilidades.AplicarMascaraImporte(TxtKmsNacionales);
        }

        private void Frm_Calculadora_Andorra_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void BtPartirServicio_Click(object sender, EventArgs e)
        {
            List<String> Controles = new List<string>();

            Controles.Add(TxtImporteTotal.Name.ToString());
            Controles.Add(TxtKmsTotales.Name.ToString());
            Controles.Add(TxtKmsNacionales.Name.ToString());

            // Only the three inputs are checked here; the result boxes are still empty on the
            // first calculation.
            Boolean Validado = ValidarFormularios.ValidarForm(this, Controles.ToArray());

            if (!Validado) return;

            //RECUPERAMOS EL IVA EXENTO
            List<IVA> LstIVA = new ConsultaIVA().CargarGrid();
            // -1 means no exempt VAT was found; the first entry with IVA_EXENTO "S" wins. Here the
            // code is unused and only its existence is required, so the calculation stops early if
            // a save could not succeed.
            Int32 CodIvaExento = -1;
            foreach (IVA Iva in LstIVA)
            {
                if (Iva.IVA_EXENTO == "S")
                {
                    CodIvaExento = Iva.COD_IVA;
                    break;
                }
            }

            if (CodIvaExento == -1)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidoNingunIVAExento", Uc_MessageBox.Tipo.Error);
                return;
            }

            //RECUPERAMOS EL IVA DE LA EMPRESA
            Decimal PorIVAEmpresa = new ConsultaIVA().CargarFicha(new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA).POR_IVA;

            //CALCULO KMS
            Decimal ImporteTotal = Convert.ToDecimal(TxtImporteTotal.Text);
            // Convert.ToDecimal reads these texts with the current culture's number format.
            Decimal KmsTotales = Convert.ToDecimal(TxtKmsTotales.Text);
            Decimal KmsNacionales = Convert.ToDecimal(TxtKmsNacionales.Text);
            // If domestic kms exceed the total, this goes negative, the foreign amount comes out
            // negative, and the save skips it.
            Decimal KmsExtranjero = KmsTotales - KmsNacionales;

            // Example: total 1210, 200 kms, 150 domestic, so 50 foreign is 25% and the foreign
            // amount is 302.5, leaving 907.5 for domestic kms. A total of 0 kms throws
            // DivideByZeroException.
            Decimal PorQueEsExtranjero = KmsExtranjero * 100 / KmsTotales;
            ImporteExtranjero = ImporteTotal * PorQueEsExtranjero / 100;
            Decimal ImporteKmsNacionales = ImporteTotal - ImporteExtranjero;

            // The domestic share is taken as VAT-inclusive and reduced to its net value: with
            // company VAT 21%, 907.5 / 1.21 = 750. The foreign share keeps its full value, since
            // it is saved with the exempt VAT code.
            ImporteNacionales = ImporteKmsNacionales / (1 + (PorIVAEmpresa / 100));

            TxtImporteNacionales.Text = Utilidades.ImporteToString(ImporteNacionales);
            TxtImporteExtranjero.Text = Utilidades.ImporteToString(ImporteExtranjero);
        }

        private void BtTrasladar_Click(object sender, EventArgs e)
        {

            List<String> Controles = new List<string>();

            Controles.Add(TxtImporteTotal.Name.ToString());
            Controles.Add(TxtKmsTotales.Name.ToString());
            Controles.Add(TxtKmsNacionales.Name.ToString());
            Controles.Add(TxtImporteExtranjero.Name.ToString());
            Controles.Add(TxtImporteNacionales.Name.ToString());

            // All five boxes must hold values, so a calculation must have filled the result boxes
            // before saving.
            Boolean Validado = ValidarFormularios.ValidarForm(this, Controles.ToArray());

            if (!Validado) return;

            //RECUPERAMOS EL IVA EXENTO
            List<IVA> LstIVA = new ConsultaIVA().CargarGrid();
            Int32 CodIvaExento = -1;
            foreach (IVA Iva in LstIVA)
            {
                if (Iva.IVA_EXENTO == "S")
                {
                    CodIvaExento = Iva.COD_IVA;
                    break;
                }
            }

            if (CodIvaExento == -1)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidoNingunIVAExento", Uc_MessageBox.Tipo.Error);
                return;
            }

            //RECUPERAMOS EL IVA DE LA EMPRESA
            Int32 CodIvaEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA;

            // The company VAT code goes with the domestic line and the exempt code with the
            // foreign line.
            if (Origen == "PRESUPUESTO")
            {
                AceptarPresupuesto(CodIvaEmpresa, CodIvaExento);
            }
            else if(Origen == "DISCRE")
            {
                AceptarDiscre(CodIvaEmpresa, CodIvaExento);
            }
        }

        /// <summary>
        /// Every read, delete and insert below is given the same transaction, so the service's
        /// lines are either fully replaced or left as they were.
        /// </summary>
        private void AceptarPresupuesto(Int32 CodIvaEmpresa, Int32 CodIvaExento)
        {
            Utilidades.MostrarWaitingForm();
            SqlTransaction Trans = InterfaceSQL.AbrirTransaccion();

            ConsultaPresupuestoServicioImporte Con_PresuSerImp = new ConsultaPresupuestoServicioImporte();
            Con_PresuSerImp.TRANS = Trans;
            // Lists the service's current lines within the transaction; each is loaded by its
            // COD_CONCEPTO and deleted.
            DataTable dt = Con_PresuSerImp.ConsultaGrid(CodPresupuesto, CodPresupuestoServicio);

            Boolean Errores = false;
            //Borramos los importes existentes del servicio
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                PresupuestoServicioImporte Fic_PresuSerImporte = Con_PresuSerImp.CargarFicha(CodPresupuesto, CodPresupuestoServicio, Convert.ToInt32(dt.Rows[i]["COD_CONCEPTO"]));
                Fic_PresuSerImporte.TRANS = Trans;

                // A delete that does not affect exactly one row marks an error, but the loop goes
                // on and the rollback happens at the end.
                if (Fic_PresuSerImporte.Delete() != 1) { Errores = true; }
            }

            PresupuestoServicioImporte r = new PresupuestoServicioImporte();
            // Only a positive amount gets a line, so a zero or negative share leaves no line.
            if (ImporteNacionales > 0)
            {
                r.NO_CERRAR_TRANSACCION_CALCULADORA_ANDORRA = true;
                r.TRANS = Trans;
                // The new concept code is one more than RecuperaId returns; it is asked again
                // before the second insert, after the first line was added in the same
                // transaction.
                r.COD_CONCEPTO = Con_PresuSerImp.RecuperaId(CodPresupuesto, this.CodPresupuestoServicio) + 1;
                r.CONCEPTO = "KMS. NACIONALS";
                r.IMPORTE = ImporteNacionales;
                r.COD_IVA = CodIvaEmpresa;
                r.COD_PRESUPUESTO = CodPresupuesto;
                r.COD_SERVICIO = CodPresupuestoServicio;
                if (r.Insert() != 1) { Errores = true; }
            }

            r = new PresupuestoServicioImporte();
            if (ImporteExtranjero > 0)
            {
                r.NO_CERRAR_TRANSACCION_CALCULADORA_ANDORRA = true;
                r.TRANS = Trans;
                r.COD_CONCEPTO = Con_PresuSerImp.RecuperaId(CodPresupuesto, this.CodPresupuestoServicio) + 1;
                r.CONCEPTO = "KMS. INTERNACIONALS";
                r.IMPORTE = ImporteExtranjero;
                r.COD_IVA = CodIvaExento;
                r.COD_PRESUPUESTO = CodPresupuesto;
                r.COD_SERVICIO = CodPresupuestoServicio;
                if (r.Insert() != 1) { Errores = true; }
            }

            // The waiting form is closed before any message box, so it cannot hide it.
            Utilidades.CerrarWaitingForm();

            // On error the form stays open with the entered values, so the user can try again.
            if (Errores)
            {
                InterfaceSQL.RollbackTransaccion(Trans);
                Uc_MessageBox.Alert("tError", "MErrorAlAsignarImportes", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                InterfaceSQL.CommitTransaccion(Trans);
                // The form closes only after a successful commit.
                this.Close();
            }
        }

        /// <summary>
        /// Same steps as AceptarPresupuesto, with lines keyed by discretionary service code and
        /// invoice series instead of budget and service.
        /// </summary>
        private void AceptarDiscre(Int32 CodIvaEmpresa, Int32 CodIvaExento)
        {
            Utilidades.MostrarWaitingForm();
            SqlTransaction Trans = InterfaceSQL.AbrirTransaccion();

            ConsultaServicioDiscrecionalImporte Con_ServDiscreImp = new ConsultaServicioDiscrecionalImporte();
            Con_ServDiscreImp.TRANS = Trans;
            DataTable dt = Con_ServDiscreImp.ConsultaGrid(CodServDiscre, SerieFact);

            Boolean Errores = false;
            //Borramos los importes existentes del servicio
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                ServicioDiscrecionalImporte Fic_PresuSerImporte = Con_ServDiscreImp.CargarFicha(CodServDiscre, SerieFact, Convert.ToInt32(dt.Rows[i]["COD_CONCEPTO"]));
                Fic_PresuSerImporte.TRANS = Trans;

                // As with the budget lines, a failed delete only marks the error; all other steps
                // still run within the transaction.
                if (Fic_PresuSerImporte.Delete() != 1) { Errores = true; }
            }

            ServicioDiscrecionalImporte r = new ServicioDiscrecionalImporte();
            if (ImporteNacionales > 0)
            {
                r.TRANS = Trans;
                r.COD_CONCEPTO = Con_ServDiscreImp.RecuperaId(CodServDiscre, SerieFact) + 1;
                r.CONCEPTO = "KMS. NACIONALS";
                r.IMPORTE = ImporteNacionales;
                r.COD_IVA = CodIvaEmpresa;
                r.COD_SERV_DISCRE = CodServDiscre;
                r.SERIE_FACT = SerieFact;
                if (r.Insert() != 1) { Errores = true; }
            }

            r = new ServicioDiscrecionalImporte();
            if (ImporteExtranjero > 0)
            {
                r.TRANS = Trans;
                // RecuperaId is asked again so the foreign line gets the code after the domestic
                // line inserted just before.
                r.COD_CONCEPTO = Con_ServDiscreImp.RecuperaId(CodServDiscre, SerieFact) + 1;
                r.CONCEPTO = "KMS. INTERNACIONALS";
                r.IMPORTE = ImporteExtranjero;
                r.COD_IVA = CodIvaExento;
                r.COD_SERV_DISCRE = CodServDiscre;
                r.SERIE_FACT = SerieFact;
                if (r.Insert() != 1) { Errores = true; }
            }

            Utilidades.CerrarWaitingForm();

            if (Errores)
            {
                // Rolling back also restores the lines that were deleted above.
                InterfaceSQL.RollbackTransaccion(Trans);
                Uc_MessageBox.Alert("tError", "MErrorAlAsignarImportes", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                InterfaceSQL.CommitTransaccion(Trans);
                this.Close();
            }
        }
    }
}
