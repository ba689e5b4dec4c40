/*
 * Lets the user choose which services of one budget go into a printed document of one of four
 * kinds, then builds and shows that document. The constructor stores the budget code and kind,
 * then sets up the form. The kind decides which print button is visible and what the title is. On
 * load, the budget's services are read, rows without a TOTAL are dropped, and each kept row gets
 * SEL = 0. The two checkboxes set SEL across rows, and every print button calls Imprimir. Imprimir
 * collects the selected COD_SERVICIO values, builds the file with Reports.Impresion, shows it in
 * Frm_Report, and copies MailEnviado back before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoImpresion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Budget code from the constructor, used to load the grid rows and to build the document
        /// in Imprimir.
        /// </summary>
        int COD_PRESUPUESTO = 0;
        /// <summary>
        /// Expected to be "PRESUPUESTO", "PROFORMA", "RESERVA" or "COTIZACION"; it picks the
        /// visible button, the title and the report call made in Imprimir.
        /// </summary>
        string tipoImpresion = string.Empty;

        /// <summary>
        /// Copied from the report form after it closes, so the caller can read it once this form
        /// has closed.
        /// </summary>
        public bool MailEnviado;
        /// <summary>
        /// Default recipient given to the report form; for PRESUPUESTO and PROFORMA it is replaced
        /// by the client e-mail from the budget record.
        /// </summary>
        public string MailDestino = string.Empty;

        public Frm_PresupuestoImpresion(int codPresupuesto, string tipo)
        {
            COD_PRESUPUESTO = codPresupuesto;
            tipoImpresion = tipo;
            Frm_InicializarForm();
        }

        /// <summary>
        /// Runs from the constructor after both fields are set, since tipoImpresion is read here.
        /// </summary>
        private void Frm_InicializarForm()
        {
            //Inicializa el formulario y lo traduce
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            
            //Configura el formulario según el tipo de impresión
            if (tipoImpresion == "PRESUPUESTO")
            {
                BtPresupuesto.Visible = true;
                // The title is copied from the button after AplicarIdiomaFormulario has run, so it
                // matches whatever text that call left on the button.
                this.Text = BtPresupuesto.Text;

                // The amounts and totals checkboxes are shown for every kind except COTIZACION,
                // whose report call takes neither value.
                ChkImprimirImportes.Visible = true;
                ChkImprimirTotales.Visible = true;
            }
            else if (tipoImpresion == "PROFORMA")
            {
                BtFacturaProforma.Visible = true;
                this.Text = BtFacturaProforma.Text;

                ChkImprimirImportes.Visible = true;
                ChkImprimirTotales.Visible = true;
            }
            else if (tipoImpresion == "RESERVA")
            {
                BtReserva.Visible = true;
                this.Text = BtReserva.Text;

                ChkImprimirImportes.Visible = true;
                ChkImprimirTotales.Visible = true;
            }
            else if (tipoImpresion == "COTIZACION")
            {
                BtCotizacion.Visible = true;
                this.Text = BtCotizacion.Text;
            }
            else
            {
                // For an unknown kind the form is closed and returns before any grid column is
                // added.
                this.Close();
                return;
            }

            //Configura el grid
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SEL", Utilidades.Traducir("tVacio"),
                1, 0, 0, 20);

            Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), 
                1, 1);

            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 
                1, 70);

            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"),
                2, 70);

            // ESTADO holds the raw state code read by the image column and by the confirmed-only
            // checkbox, while IMGESTADO shows its icon.
            Utilidades.AnadirColumna(gvServicios, "ESTADO", Utilidades.Traducir("tEstado"),
                3, 50, false);

            Utilidades.AnadirColumnaImagen(gvServicios, "IMGESTADO", Utilidades.Traducir("tEstado"),
                3, 50);

            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"),
                4, 400);

            Utilidades.AnadirColumna(gvServicios, "REF_SERVICIO", Utilidades.Traducir("tReferencia"),
                5, 70);

            Utilidades.AnadirColumna(gvServicios, "NUM_VEHICULOS", Utilidades.Traducir("tVehiculos"),
                6, 70);

            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"),
                7, 70);

            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"),
                8, 70);

            // The designer made the view read-only; enabling editing and then locking every other
            // column leaves SEL as the only editable cell.
            gvServicios.OptionsBehavior.Editable = true;

            gvServicios.Columns["SEL"].OptionsColumn.AllowEdit = true;
            gvServicios.Columns["COD_SERVICIO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["FECHA_SALIDA"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["HORA_SALIDA"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["ESTADO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["IMGESTADO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["REF_SERVICIO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["NUM_VEHICULOS"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["NUM_PLAZAS"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["TOTAL"].OptionsColumn.AllowEdit = false;

            // Hooked up after the columns exist, so the IMGESTADO cells are filled from ESTADO.
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
        }

        private void Frm_PresupuestoImpresion_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new Capa_Negocio.ConsultaPresupuestoServicio().ConsultaGrid(COD_PRESUPUESTO);
                // SEL is added before Clone, so the cloned schema also has it.
                dt.Columns.Add("SEL", typeof(int));
                
                DataTable DT = dt.Clone();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var total = dt.Rows[i]["TOTAL"];

                    // Rows whose TOTAL is DBNull are never shown and cannot be printed. For
                    // example, rows with TOTAL 100, null and 50 give a grid of two rows, each with
                    // SEL 0.
                    if (total != DBNull.Value)
                    {
                        dt.Rows[i]["SEL"] = 0;
                        DT.ImportRow(dt.Rows[i]);
                    }
                }

                GridServicios.DataSource = DT;
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text, and the grid is left with no data
                // source.
                Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("tAlerta", ex.ToString(),
                    UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the column named colIMGESTADO is filled here.
            if (e.Column.Name == "colIMGESTADO")
            {
                object val = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");

                // An ESTADO of "S" maps to the first image and "N" to the second; any other value
                // leaves the cell empty.
                if (val.ToString() == "S")
                {
                    e.Value = ImgColEstados.Images[0];
                }
                else if (val.ToString() == "N")
                {
                    e.Value = ImgColEstados.Images[1];
                }
            }
        }

        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int v = 0;

            if (ChkSeleccionarTodos.Checked)
                v = 1;
            else
                v = 0;

            // Writes the same value to every row the view currently counts, overwriting any single
            // selections made by hand.
            for (int i = 0; i < gvServicios.RowCount; i++)
                gvServicios.SetRowCellValue(i, "SEL", v);
        }

        private void ChkSeleccionarConfirmados_CheckedChanged(object sender, EventArgs e)
        {
            int v = 0;

            if (ChkSeleccionarConfirmados.Checked)
                v = 1;
            else
                v = 0;

            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Only rows with ESTADO "S" are touched, so unchecking clears SEL on confirmed
                // rows but leaves other selections as they were.
                if ((string)gvServicios.GetRowCellValue(i, "ESTADO") == "S")
                    gvServicios.SetRowCellValue(i, "SEL", v);
            }
        }

        private void BtPresupuesto_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void BtFacturaProforma_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void BtCotizacion_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void Imprimir()
        {
            // The waiting form opened here is closed on each exit path below.
            Utilidades.MostrarWaitingForm();

            //Comprueba cuántos servicios se han seleccionado
            bool servSeleccionados = false;
            List<int> codServicios = new List<int>();

            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // SEL was set to 0 for every loaded row, so the conversion always gets a number.
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SEL")) == 1)
                {
                    servSeleccionados = true;
                    codServicios.Add(Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERVICIO")));
                }
            }

            //Imprime solo si hay servicios seleccionados
            if (servSeleccionados)
            {
                //Carga el documento
                Reports.Impresion imp = new Reports.Impresion();
                string rutaArchivo = string.Empty;

                // PRESUPUESTO and PROFORMA differ only in the third argument. RESERVA adds the
                // reservation texts from the budget record and the "tReserva" key.
                if (tipoImpresion == "PRESUPUESTO")
                    rutaArchivo = imp.Presupuesto(COD_PRESUPUESTO, null, "PRESUPUESTO", codServicios, null, null,
                        ChkImprimirImportes.Checked, "PRESUPUESTO", ChkImprimirTotales.Checked, string.Empty);
                else if (tipoImpresion == "PROFORMA")
                    rutaArchivo = imp.Presupuesto(COD_PRESUPUESTO, null, "PROFORMA", codServicios, null, null,
                        ChkImprimirImportes.Checked, "PRESUPUESTO", ChkImprimirTotales.Checked, string.Empty);
                else if (tipoImpresion == "COTIZACION")
                    rutaArchivo = imp.SolicitarCotizacion(COD_PRESUPUESTO, codServicios);
                else if (tipoImpresion == "RESERVA")
                {
                    // The budget record is loaded first, because the reservation header and footer
                    // texts come from it.
                    Capa_Negocio.Presupuesto oPres = new Capa_Negocio.ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);
                    rutaArchivo = imp.Presupuesto(oPres.COD_PRESUPUESTO, null, "PRESUPUESTO", codServicios, oPres.TEXTO_RESERVA, oPres.PIE_TEXTO_RESERVA,
                         ChkImprimirImportes.Checked, "PRESUPUESTO", ChkImprimirTotales.Checked, "tReserva");
                }

                // An empty path is treated as a failed build, and an error is shown instead of a
                // report.
                if (rutaArchivo != string.Empty)
                {
                    Utilidades.MostrarWaitingForm();
                    Capa_Negocio.Presupuesto oPresupuesto = new Capa_Negocio.ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);

                    Reports.Frm_Report report = new Reports.Frm_Report(rutaArchivo);
                    report.EmailDestino = MailDestino;

                    if(tipoImpresion == "PRESUPUESTO" || tipoImpresion == "PROFORMA")
                    {
                        // For these two kinds the client's e-mail replaces MailDestino.
                        report.EmailDestino = new Capa_Negocio.ConsultaPresupuesto().CargarFicha(this.COD_PRESUPUESTO).CLI_E_MAIL;

                        // CodCliente is set only when the budget has a positive client code.
                        if(oPresupuesto.COD_CLIENTE > 0)
                            report.CodCliente = oPresupuesto.COD_CLIENTE;
                    }

                    // Closed before the modal dialog opens, so the waiting form does not stay up
                    // while the report is shown.
                    Utilidades.CerrarWaitingForm();
                    report.ShowDialog();

                    // Copied after the dialog returns, then this form closes, so the caller sees
                    // the flag.
                    this.MailEnviado = report.MailEnviado;
                    this.Close();
                }
                else
                {
                    Utilidades.CerrarWaitingForm();
                    UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento",
                    UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else
            {
                Utilidades.CerrarWaitingForm();
                UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnServicio",
                UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            Utilidades.CerrarWaitingForm();
        }

        private void BtReserva_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
    }
}
