/*
 * Proposes and creates a new EJERCICIO value for one company by inserting its first invoice series
 * row. The constructor opens a waiting form that the Load handler closes after it fills the text
 * box with the highest existing EJERCICIO plus one. Accept reads the existing EJERCICIO values
 * again, rejects a duplicate, and inserts a series with fixed defaults. On success the value is
 * left in ejercicioCreado for the caller to read once the dialog closes.
 */
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaNuevoEjercicio : XtraForm
    {
        /// <summary>
        /// Company code from the constructor, used by both EjerciciosCreados queries and the
        /// inserted series.
        /// </summary>
        private int COD_EMPRESA;
        /// <summary>
        /// Stays 0 on cancel, on validation failure, on a duplicate or on a failed insert; it is
        /// set only after Insert succeeds.
        /// </summary>
        public int ejercicioCreado = 0;

        public Frm_EmpresaNuevoEjercicio(int empresa)
        {
           // The waiting form opened here is closed at the end of the Load handler, so the two
           // must stay paired.
           Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtEjercicio, 20);
            COD_EMPRESA = empresa;
        }

        private void Frm_EmpresaNuevoEjercicio_Load(object sender, EventArgs e)
        {
            System.Data.DataTable ejerciciosCreados = new Capa_Negocio.ConsultaEmpresa().EjerciciosCreados(COD_EMPRESA);

            // Starting at int.MinValue lets any row win the first Math.Max; for rows 2022 and 2023
            // the loop ends at 2023 and the box shows 2024.
            int ejercicioMayor = int.MinValue;

            foreach (System.Data.DataRow ejercicio in ejerciciosCreados.Rows)
            {
                int maxValue = ejercicio.Field<int>("EJERCICIO");
                ejercicioMayor = Math.Max(ejercicioMayor, maxValue);
            }
            // With no rows the maximum stays int.MinValue, so the box shows int.MinValue + 1.
            TxtEjercicio.Text = Convert.ToString(ejercicioMayor + 1);
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtEjercicio.Name.ToString());
            // Only TxtEjercicio is passed to the validator; on failure the dialog stays open.
            if (ValidarFormularios.ValidarForm(this, lista.ToArray()) == false) return;

            int ejercicioDialogo = Convert.ToInt32(TxtEjercicio.Text);

            // The rows are queried again instead of reusing the Load result, so the duplicate
            // check sees the rows present at click time.
            System.Data.DataTable ejerciciosCreados = new Capa_Negocio.ConsultaEmpresa().EjerciciosCreados(COD_EMPRESA);
            bool ejercicioExistente = false;
            foreach (System.Data.DataRow ejercicio in ejerciciosCreados.Rows)
            {
                int maxValue = ejercicio.Field<int>("EJERCICIO");

                if (ejercicioDialogo == maxValue) ejercicioExistente = true;

            }

            if (ejercicioExistente)
            {
                Uc_MessageBox.Alert("tError", "MYaExisteElEjercicio", Uc_MessageBox.Tipo.Error);
                return;
            }

            Capa_Negocio.EmpresaSerieFactura serieFactura = new Capa_Negocio.EmpresaSerieFactura();
            serieFactura.COD_EMPRESA = COD_EMPRESA;
            serieFactura.EJERCICIO = ejercicioDialogo;
            serieFactura.DESCRIPCION = Utilidades.Traducir("tSerie") + " " + Convert.ToString(ejercicioDialogo);
            // The first series of the new EJERCICIO gets SERIE_AGRUPA 1, SERIE_ABONO "N" and both
            // counters at 1; for 2024 the description is the translated "tSerie" text plus "
            // 2024".
            serieFactura.SERIE_AGRUPA = 1;
            serieFactura.SERIE_ABONO = "N";
            serieFactura.VALOR_A = 1;
            serieFactura.VALOR_B =1;
            int idSerieFactura = serieFactura.Insert();

            // Insert returns -1 on failure; the dialog then stays open and ejercicioCreado keeps
            // 0.
            if (idSerieFactura == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            else ejercicioCreado = ejercicioDialogo;
            Uc_MessageBox.Alert("tAtencion", "MAcuerdeseCrearSeriesEjercicio", Uc_MessageBox.Tipo.Info);

            this.Close();

        }

    }
}
