/*
 * Shows a service's amount lines in a grid with a check column and, on accept, stores a new amount
 * line worth a percentage of the checked lines' total. The constructor builds the grid columns and
 * keeps the service code and invoice series. The Load handler reads those two values to fill the
 * grid. BtAceptar_Click validates the concept, sums the checked rows and inserts one record
 * through the business layer, closing the form only if the insert succeeds.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalImporteAplicarDescuento : DevExpress.XtraEditors.XtraForm
    {
        public int codServicio;
        public string serieFact;
        private int iUltimoIdInsertado;
        private decimal descuentoDefecto = 0;

        public Frm_DiscrecionalImporteAplicarDescuento(int COD_SERVICIO,string SERIE_FACT)
        {
            // The service code and series are only read in the Load handler, so assigning them
            // after the controls are built is enough.
            Frm_InicializarForm();

            this.codServicio = COD_SERVICIO;
            this.serieFact = SERIE_FACT;
        }

        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            #region ESTILO FOCUS
            Utilidades.EstiloFocus(this);
            #endregion

            #region GRID IMPORTES
            Utilidades.AnadirColumna(gvImportes, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumnaCheckBox(GridImportes, gvImportes, "SEL", Utilidades.Traducir("tVacio"), 1, 0, 1, 20);
            Utilidades.AnadirColumna(gvImportes, "CONCEPTO", Utilidades.Traducir("tConcepto"), 2, 150);
            Utilidades.AnadirColumnaImporte(gvImportes, "IMPORTE", Utilidades.Traducir("tImporte"), 3, 50);
            Utilidades.AnadirColumna(gvImportes, "POR_IVA", Utilidades.Traducir("tIVA"), 4, 50);

            // The view must be editable for the SEL check box to toggle; the other columns are
            // then locked so only the selection can change.
            gvImportes.OptionsBehavior.Editable = true;
            gvImportes.Columns["SEL"].OptionsColumn.AllowEdit = true;
            gvImportes.Columns["CONCEPTO"].OptionsColumn.AllowEdit = false;
            gvImportes.Columns["IMPORTE"].OptionsColumn.AllowEdit = false;
            gvImportes.Columns["POR_IVA"].OptionsColumn.AllowEdit = false;
            #endregion


        }

        private void Frm_DiscrecionalImporteAplicarDescuento_Load(object sender, EventArgs e)
        {
            TxtDescuento.Text = Convert.ToString(descuentoDefecto);
            Utilidades.CargarComboIVA(CmbIVA, ImgList, 0, 10);

            var Datos = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(this.codServicio, this.serieFact);
            // The added SEL column is set to 0 on every row so each line starts unchecked and
            // Convert.ToInt32 later reads 0 instead of DBNull, which it cannot convert.
            Datos.Columns.Add("SEL", typeof(int));

            for (int n = 0; n < Datos.Rows.Count; n++)
            {
                Datos.Rows[n]["SEL"] = 0;
            }

            GridImportes.DataSource = Datos;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> ListaControles = new List<string>();
            ListaControles.Add(TxtConcepto.Name.ToString());

            #region COMPROBACIÓN QUE DATOS OBLIGATORIOS ESTEN RELLENOS
            // Only the concept text box is mandatory; if validation fails nothing is inserted.
            if (ValidarFormularios.ValidarForm(this, ListaControles.ToArray()) == false) return;
            #endregion

            #region CALCULOS
            var importe = 0.00M;
            var bConSeleccion = false;

            // Rows are read by view index, so only rows present in the view are summed. For
            // example, two checked rows of 120.00 and 80.00 give 200.00.
            for (int n = 0; n < gvImportes.RowCount; n++)
            {

                if(Convert.ToInt32(gvImportes.GetRowCellValue(n, "SEL"))== 1)
                {
                    bConSeleccion = true;
                    var ImporteFila = Convert.ToDecimal(gvImportes.GetRowCellValue(n, "IMPORTE"));
                    importe += ImporteFila;
                }
            }

            if(bConSeleccion)
            {

                // The spin editor accepts whole numbers from -100 to 100, so the percentage and
                // the stored amount can be negative.
                var porcentaje = Convert.ToDecimal(TxtDescuento.Text);


                ServicioDiscrecionalImporte sDiscrecionalImporte = new ServicioDiscrecionalImporte();
                sDiscrecionalImporte.COD_SERV_DISCRE = this.codServicio;
                sDiscrecionalImporte.SERIE_FACT = this.serieFact;
                sDiscrecionalImporte.CONCEPTO = TxtConcepto.Text;
                sDiscrecionalImporte.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);
                // For example, 200.00 at 10 gives 200.00 × 0.10 = 20.00, and at -5 gives -10.00.
                sDiscrecionalImporte.IMPORTE = importe*(porcentaje/100);

                var iResulInsert = sDiscrecionalImporte.Insert();

                // Insert returns -1 on failure. In that case the form stays open so the user can
                // retry.
                if (iResulInsert == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = new ConsultaServicioDiscrecionalImporte().RecuperaId(this.codServicio, this.serieFact);
                    this.Close();
                }


            }
            else
            {
                Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnConcepto", Uc_MessageBox.Tipo.Error);                
            }
            #endregion

        }
    }
}
