/*
 * Lets the user choose which billing concepts of one discretionary service and invoice series are
 * grouped. The Load handler queries the concepts and adds an integer SELECCIONADO column, set from
 * CONCEPTO_AGRUPADO. It then binds the table to the grid, where only that checkbox column can be
 * edited. On accept, each row the view lists has its concept record reloaded by code, given the
 * checkbox state as its grouped flag, and saved.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_SeleccionConceptosAgrupados : DevExpress.XtraEditors.XtraForm
    {
        // CódigoServicio:
        int CodServDiscre;
        string SerieFact;

        public Frm_Discrecional_SeleccionConceptosAgrupados(int CodServDiscre, string SerieFact)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;

            // The wait form stays open through the Load query and is closed by the Shown handler.
            Utilidades.MostrarWaitingForm();

            // COD_CONCEPTO is needed by the accept handler to reload each record;
            // CONCEPTO_AGRUPADO seeds the checkbox state.
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", "", 0, 3, false); // columna en datatable pero no se muestra rejilla
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO_AGRUPADO", "", 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);
            Utilidades.AnadirColumnaCheckBox(GridFacturacionCliente, gvFacturacionCliente, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 3,24);

            List<string> columnas = new List<string>();
            columnas.Add("SELECCIONADO");            
            Utilidades.ColumnasEditables(gvFacturacionCliente, columnas);            
        }

        private void Frm_Discrecional_SeleccionConceptosAgrupados_Load(object sender, EventArgs e)
        {
            DataTable dt = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(CodServDiscre, SerieFact);

            #region Añadir columna para Check BOX
            // The checkbox works on 1/0 values, which the accept handler compares against 1.
            dt.Columns.Add("SELECCIONADO", typeof(Int32));
            foreach (DataRow dr in dt.Rows)
            {
                string CONCEPTO_AGRUPADO = Convert.ToString(dr["CONCEPTO_AGRUPADO"]);
                // A true boolean converts to the string "True"; false, or DBNull (which converts
                // to an empty string), gives 0.
                if (CONCEPTO_AGRUPADO == "True")
                {
                    dr["SELECCIONADO"] = 1;
                }
                else
                {
                    dr["SELECCIONADO"] = 0;
                }
            }
            #endregion
            
            GridFacturacionCliente.DataSource = dt;
        }

        private void Frm_Discrecional_SeleccionConceptosAgrupados_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // With no rows nothing is saved and the form just closes.
            if (gvFacturacionCliente.RowCount == 0)
            {      
                Close();
            }
            else
            {
                // Only rows the view currently shows are visited, so rows hidden by the
                // auto-filter row keep their stored flag.
                for (int i = 0; i < gvFacturacionCliente.RowCount; i++)
                {
                    ServicioDiscrecionalImporte FC = new ServicioDiscrecionalImporte();

                    int CodConcepto = Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(i, "COD_CONCEPTO"));                    

                    // The stored record is loaded so that only its grouped flag changes before
                    // Update writes it back.
                    FC = new ConsultaServicioDiscrecionalImporte().CargarFicha(CodServDiscre, SerieFact, CodConcepto);

                    if (Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(i, "SELECCIONADO")) == 1)
                    {
                        FC.CONCEPTO_AGRUPADO = true;
                    }
                    else
                    {
                        FC.CONCEPTO_AGRUPADO = false;
                    }
                    
                    FC.Update();
                }

                Close();
            }
        }
    }
}
