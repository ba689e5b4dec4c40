/*
 * Collects a date period and an optional client code, then prints the route service days stored as
 * cancelled for that period. The client code box fills the read-only name box when it loses focus,
 * or through the client search opened by the button or by F3. On accept, the two dates are
 * validated and an annotation dialog runs. Then the rows are queried and given a combined RUTA
 * column, and the printed file is shown in a report viewer before the form closes.
 */
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas_DiasAnulados : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Rutas_DiasAnulados()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.BloquearTxt(TxtDesCliente);
            // Clearing the text blanks the fixed date the designer assigns to both editors, so the
            // period starts empty and must be typed in.
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
        }

        // Procedimiento que se encarga de buscar el cliente seleccionado
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // The designer wires this handler only to TxtCodCliente, so the cast to TextEdit
            // holds.
            DevExpress.XtraEditors.TextEdit TxtCodigo = (DevExpress.XtraEditors.TextEdit)sender;

            if (TxtCodigo.Text != string.Empty)
            {
                int Codigo = Convert.ToInt32(TxtCodigo.Text);
                ConsultaCliente Consulta = new ConsultaCliente();

                if (Consulta.Existe(Codigo))
                {
                    Cliente Fichero = Consulta.CargarFicha(Codigo);
                    TxtDesCliente.Text = Fichero.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    // An unknown code empties both boxes and puts focus back on the code, so no
                    // stale client name stays next to a bad code.
                    TxtCodigo.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    TxtCodigo.Focus();
                };

            }
            else TxtDesCliente.Text = string.Empty;
        }

        // Procedimiento que se encarga de abrir el buscador de Clientes
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        // Función que se encargar de abrir el buscador con la touch F3 
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the same search as the button, filling the code box that raised the key
                // and the name box.
                Utilidades.FormBuscarCliente((DevExpress.XtraEditors.TextEdit)sender, TxtDesCliente);
            }
        }

        // Evento que se encarga de imprimir los días en los que el servicio no sale
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            DateTime fechaIni, fechaFin;
            // Stays 0 when the client box is empty, and 0 is passed to the query as it is.
            int codCliente = 0;

            List<string> campos = new List<string>();
            campos.Add(TxtFechaIni.Name.ToString());
            campos.Add(TxtFechaFin.Name.ToString());
            // Only the two dates are required here, and the client is optional.
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            if (TxtCodCliente.Text != string.Empty)
                codCliente = Convert.ToInt32(TxtCodCliente.Text);

            fechaIni = TxtFechaIni.DateTime;
            fechaFin = TxtFechaFin.DateTime;

            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables anotaciones = new Reports.Frm_AnotacionesImpDatatables();

            anotaciones.ShowDialog();
            // Cancelling the annotation dialog stops before any query or printing.
            if (anotaciones.cancelado) return;
            string texto = anotaciones.texto;


            ConsultaServRutaDiaAnulado consultaAnuladas = new ConsultaServRutaDiaAnulado();
            System.Data.DataTable dtAnulados = consultaAnuladas.ConsultaRutasDiasAnulados(codCliente, fechaIni, fechaFin);

            // Se concatenan los datos de la fila
            dtAnulados.Columns.Add("RUTA", typeof(string));
            foreach (System.Data.DataRow dr in dtAnulados.Rows)
            {
                // Joins three query columns, e.g. code 12, description "Centro" and client
                // "Colegio" give "12 - Centro, Colegio".
                dr["RUTA"] = Convert.ToString(dr["COD_SERV_RUTA"]?.ToString() +
                    " - " + dr["DESCRIPCION"]?.ToString() +
                    ", " + dr["NOMBRE_CLIENTE"]?.ToString());
            }

            // Comma-separated pairs of column name and translation key for the printed headings.
            string columns = "RUTA:tRuta,FECHA:tFecha,MOTIVO:tMotivo";

            // Impresión 
            string nombreFichero = new Impresion().ImpresionDataTable(dtAnulados, Utilidades.Traducir("tRutasDiasAnulados"),
                columns,
                "COD_SERV_RUTA,FECHA", "RUTA", "(C)FECHA", texto);

            // The file name returned by Impresion is opened in the viewer, and the form closes
            // only after the viewer dialog returns.
            Frm_Report report = new Frm_Report(nombreFichero);
            report.ShowDialog();


            Close();
        }

        // Evento que se encarga de cerrar el formulario sin realizar nada más
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
