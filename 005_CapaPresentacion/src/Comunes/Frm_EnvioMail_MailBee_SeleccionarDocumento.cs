/*
 * Lets the user pick one document from a grid and hands it back through the public
 * DocumentoSeleccionado field. The grid is filled from ConsultaDocumento.ConsultaGrid when the
 * form loads. Accept or a double click loads the full record for the selected row's code with
 * CargarFicha, then closes the form; Cancel clears the field and closes. The caller reads
 * DocumentoSeleccionado once the form has closed.
 */
using Capa_Negocio;
using System;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_EnvioMail_MailBee_SeleccionarDocumento : XtraForm
    {
        public Frm_EnvioMail_MailBee_SeleccionarDocumento()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // col++ places the columns in order 0, 1, 2. SeleccionarDocumento reads the
            // COD_DOCUMENTO field by name, so it must stay bound.
            int col = 0;
            Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), col++, 10);
            Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 100);
            Utilidades.AnadirColumna(gvDocumentos, "DESC_CATEGORIA", Utilidades.Traducir("tCategoria"), col++, 50);
        }

        /// <summary>
        /// Stays null until a row is accepted, and Cancel sets it back to null.
        /// </summary>
        public Documento DocumentoSeleccionado = null;

        private void Frm_EnvioMail_MailBee_SeleccionarDocumento_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            GridDocumentos.DataSource = new ConsultaDocumento().ConsultaGrid();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            DocumentoSeleccionado = null;
            Close();
        }

        private void gvDocumentos_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarDocumento();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarDocumento();
        }

        private void SeleccionarDocumento()
        {
            int[] selRows = gvDocumentos.GetSelectedRows();

            // Acts only when exactly one row is selected and that row is not the auto filter row,
            // which is not a data row. With zero or several rows nothing happens and the form
            // stays open.
            if (selRows.Length == 1 && selRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int codDocum = Convert.ToInt32(gvDocumentos.GetRowCellValue(selRows[0], "COD_DOCUMENTO"));

                DocumentoSeleccionado = new ConsultaDocumento().CargarFicha(codDocum);

                Close();
            }
        }
    }
}
