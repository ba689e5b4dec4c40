/*
 * Lets the user pick which services of one record to include in a "RESERVA" print. The constructor
 * stores the record code and builds the grid columns. On Load, the services are fetched and only
 * those with a TOTAL are shown, each with a SEL flag set to 0. The select-all checkbox writes 1 or
 * 0 into SEL for every row. The print button collects the COD_SERV_DISCRE of rows whose SEL is 1,
 * builds the document and opens it in the report form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_ReservaImpresion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Record code from the constructor; both the Load query and the print call read it.
        /// </summary>
        int COD_PRESUPUESTO = 0;
        public Frm_ReservaImpresion(int codPresupuesto)
        {
            COD_PRESUPUESTO = codPresupuesto;
            Frm_InicializarForm();
        }

        void Frm_InicializarForm()
        {
            InitializeComponent();
            AplicarIdiomaFormulario(this);
            EstiloFocus(this);

            // Amounts are included by default; this checkbox's state becomes the last argument of
            // the Presupuesto call in BtImprimir_Click.
            ChkImprimirImportes.Checked = true;

            // SEL is the only column the user can edit; Load fills it with 0, and 1 marks a row
            // for printing.
            AnadirColumnaCheckBox(GridServicios, gvServicios, "SEL", Traducir("tVacio"), 1, 0, 0, 20);
            AnadirColumna(gvServicios, "COD_SERV_DISCRE", Traducir("tCodigo"), 1, 50, true, true);
            AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Traducir("tFecha"), 1, 70);            
            AnadirColumnaHora(gvServicios, "HORA_SALIDA", Traducir("tHora"), 2, 70);
            AnadirColumna(gvServicios, "ESTADO", Traducir("tEstado"), 3, 50, false);
            AnadirColumnaImagen(gvServicios, "IMGESTADO", Traducir("tEstado"), 3, 50);
            AnadirColumna(gvServicios, "DESCRIPCION", Traducir("tDescripcion"), 4, 400);
            AnadirColumna(gvServicios, "REF_SERVICIO", Traducir("tReferencia"), 5, 60, true, true);
            AnadirColumna(gvServicios, "NUM_PLAZAS", Traducir("tPlazas"), 7, 60, true, true);
            AnadirColumnaImporte(gvServicios, "TOTAL", Traducir("tTotal"), 8, 70);

            // The designer makes the view read-only. Enabling it here and then locking every
            // column except SEL leaves only the checkbox editable.
            gvServicios.OptionsBehavior.Editable = true;

            gvServicios.Columns["SEL"].OptionsColumn.AllowEdit = true;
            gvServicios.Columns["COD_SERV_DISCRE"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["FECHA_SALIDA"].OptionsColumn.AllowEdit= false;
            gvServicios.Columns["HORA_SALIDA"].OptionsColumn.AllowEdit= false;
            gvServicios.Columns["ESTADO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["IMGESTADO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["REF_SERVICIO"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["NUM_PLAZAS"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["TOTAL"].OptionsColumn.AllowEdit = false;

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Acts only on the column named "colIMGESTADO" and gives every row the first image of
        /// ImgColEstados, whatever its ESTADO value.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
                e.Value = ImgColEstados.Images[0];
        }

        private void Frm_ReservaImpresion_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable _DT = new ConsultaServicioDiscrecional().ConsultaServiciosPresupuesto(COD_PRESUPUESTO);

                // SEL is added before Clone so the cloned table has the column too; ImportRow then
                // copies each kept row with its SEL value.
                _DT.Columns.Add("SEL", typeof(int));
                DataTable _DTF = _DT.Clone();
                for (int i = 0; i < _DT.Rows.Count; i++)
                {
                    object campoTotal = _DT.Rows[i]["TOTAL"];
                    // Rows with a null TOTAL are dropped. For example, 5 services with 2 null
                    // totals leave 3 rows in the grid, all with SEL 0.
                    if (campoTotal != DBNull.Value)
                    {
                        _DT.Rows[i]["SEL"] = 0;
                        _DTF.ImportRow(_DT.Rows[i]);
                    }
                }
                GridServicios.DataSource = _DTF;
            
            }
            catch (Exception ex)
            {
                // On failure the full exception text is shown and no data source is set, so the
                // grid stays empty.
                Uc_MessageBox.AlertMensajeNoTag("tAlerta", ex.ToString(), Uc_MessageBox.Tipo.Error);
            }
        }

        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int val;
            if (ChkSeleccionarTodos.Checked)
                val = 1;
            else
                val = 0;
            // Writes the same 1/0 values that BtImprimir_Click tests, so checking this box marks
            // every grid row for printing.
            for (int i = 0; i < gvServicios.RowCount; i++)
                gvServicios.SetRowCellValue(i, "SEL", val);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            MostrarWaitingForm();
            bool activo = false;
            List<int> _servicios = new List<int>();
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Only a SEL value that converts to exactly 1 counts as selected; 0 means the row
                // is left out.
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SEL")) == 1)
                {
                    activo = true;
                    _servicios.Add(Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV_DISCRE")));
                }
            }
            // With no row selected, the waiting form is closed and an error is shown without
            // generating anything.
            if (activo)
            {
                Presupuesto _DatosPresupuesto = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);
                Reports.Impresion ds = new Reports.Impresion();
                string ruta = string.Empty;
                // The selected service codes, the record's TEXTO_RESERVA and PIE_TEXTO_RESERVA,
                // and the amounts flag decide the content; the returned path points to the
                // generated document.
                ruta = ds.Presupuesto(COD_PRESUPUESTO, Globals.SerieFact_Activa, "RESERVA", _servicios, _DatosPresupuesto.TEXTO_RESERVA, _DatosPresupuesto.PIE_TEXTO_RESERVA, ChkImprimirImportes.Checked);
                // An empty path means generation failed, so the error message is shown and the
                // form stays open.
                if (ruta != string.Empty)
                {
                    MostrarWaitingForm();
                    Reports.Frm_Report r = new Reports.Frm_Report(ruta);
                    // The report form gets the e-mail address stored on the record (CLI_E_MAIL),
                    // loaded again for this purpose.
                    r.EmailDestino = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO).CLI_E_MAIL;
                    CerrarWaitingForm();
                    r.ShowDialog();
                    Close();
                }
                else
                {
                    CerrarWaitingForm();
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else
            {
                CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnServicio", Uc_MessageBox.Tipo.Error);
                return;
            }
            CerrarWaitingForm();
            Close();
        }

    }
}
