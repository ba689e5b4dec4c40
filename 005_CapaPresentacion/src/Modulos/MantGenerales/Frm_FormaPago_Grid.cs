/*
 * Lists payment methods in the shared maintenance grid, including an accounting account and a
 * FacturaE type shown as readable text. CargarDatos takes the DataTable from
 * ConsultaFormaPago.ConsultaGrid and adds a FACTURAE_TIPO string column that turns each numeric
 * COD_FACTURAE_TIPO into the name of a Capa_Negocio.FacturaE.PaymentMeansType member. Because the
 * grid is bound to DataRows rather than business objects, delete and open read COD_FORMA_PAGO by
 * field name. New, delete and edit store a code in _RegistroActual and call Refrescar once the
 * dialog closes or a delete succeeds.
 */
using Capa_Negocio;
using DevExpress.XtraBars.Docking;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_FormaPago_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_FormaPago_Grid()
        {
            InitializeComponent();
            // Replaces the designer's Tag (tFormaPago) with tFormaDePago before
            // AplicarIdiomaFormulario runs; Text keeps the designer value.
            this.Tag = "tFormaDePago";
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_FORMA_PAGO";
            // FACTURAE_TIPO here is the text column built in CargarDatos, so printouts carry the
            // type name rather than its number.
            camposExportacion = "COD_FORMA_PAGO:tCodigo,DESCRIPCION:tDescripcion,FACTURAE_TIPO:tFacturaE";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        void Frm_FormaPago_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            // ipos++ gives positions 0 to 3 in listing order; FACTURAE_TIPO shows the derived
            // text, not the stored code.
            int ipos = 0;
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_FORMA_PAGO", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), ipos++, 5);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), ipos++, 143);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "CUENTA_CONTABLE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCuentaContable"), ipos++, 90);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "FACTURAE_TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tFacturaE"), ipos++, 90);
        }
        protected override void Base_Nuevo()
        {

            Frm_FormaPago frm = new Frm_FormaPago();
            frm.ShowDialog();
            // The id left by the dialog in iUltimoIdInsertado is kept in _RegistroActual before
            // the reload.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();

        }
        protected override void Base_Eliminar()
        {
            // Runs only with exactly one selected row; any other count does nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int respuesta;
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // Rows are DataRows, not FormaPago objects, so the key is read by field name from
                // the selected row handle.
                int iDC = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_FORMA_PAGO");
                _RegistroActual = iDC;
                FormaPago FormaPago = new FormaPago();
                FormaPago.COD_FORMA_PAGO = iDC;
                // -1 shows the cannot-delete message, 1 shows the deleted message and reloads, and
                // other results show nothing.
                respuesta = FormaPago.Delete();
                if (respuesta == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (respuesta == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // The code is read by field name and the edit form opens modally; the grid reloads
                // after it closes in every case.
                int iDC = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0],"COD_FORMA_PAGO"));
                _RegistroActual = iDC;
                Frm_FormaPago Frm_FormaPago = new Frm_FormaPago(iDC);
                Frm_FormaPago.ShowDialog();
                Refrescar();
            }
        }
        protected override void CargarDatos()
        {
            try
            {
                ConsultaFormaPago FormaPagoConsulta = new ConsultaFormaPago();
                System.Data.DataTable dtDatosOriginales = FormaPagoConsulta.ConsultaGrid();
                // Display-only text column built from COD_FACTURAE_TIPO. Rows with a null or empty
                // code (Frm_FormaPago saves an empty one) keep it as DBNull.
                dtDatosOriginales.Columns.Add("FACTURAE_TIPO", typeof(string));
                foreach (DataRow fila in dtDatosOriginales.Rows)
                {
                    // Convert.ToString turns DBNull into an empty string, so this single test
                    // skips null and empty codes alike.
                    if (Convert.ToString(fila["COD_FACTURAE_TIPO"]) != string.Empty)
                    {
                        // The integer code is looked up in PaymentMeansType and underscores become
                        // spaces, so a member named A_B shows as "A B". A code with no matching
                        // member makes GetName return null, Replace then throws, and the catch
                        // below records the error without binding the grid.
                        string tipo = Enum.GetName(typeof(Capa_Negocio.FacturaE.PaymentMeansType), Convert.ToInt32(fila["COD_FACTURAE_TIPO"])).Replace("_", " ");
                        fila["FACTURAE_TIPO"] = tipo;
                    }
                }
                // AcceptChanges marks the filled-in values as original, so the table reaches the
                // grid with no rows flagged as modified.
                dtDatosOriginales.AcceptChanges();

                gridControlConsulta.DataSource = dtDatosOriginales;
            }
            catch (Exception e)
            {
                // The grid keeps its previous DataSource; sErrorAlCargar is the type name followed
                // directly by the message.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }
        protected override void Base_Exportar()
        {
            // Export works from the visible rows, which include the derived FACTURAE_TIPO text,
            // bound to gridControlExport.
            DataTable dt = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dt;
        }
        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables frm = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the annotation dialog leaves before the waiting form is shown.
            if (frm.cancelado) return;
            string sAnotaciones = frm.texto;
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion Pdf = new Capa_Presentacion.Reports.Impresion();

            DataTable dt = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Sorted by COD_FORMA_PAGO ascending and titled with this.Text; the waiting form
            // closes before Frm_Report opens the returned file.
            string nombreFichero = Pdf.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_FORMA_PAGO ASC", "", "", sAnotaciones);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report frmR = new Capa_Presentacion.Reports.Frm_Report(nombreFichero); frmR.ShowDialog();
        }
    }
}
