/*
 * Shows the services handed in by the caller, lets the user tick which ones to bill and, on
 * accept, passes the ticked service codes to Utilidades.ControlAccesoFacturacion together with the
 * provider and date range. The constructor builds the grid columns. Load binds a filtered copy of
 * the table, ticks every row through ChkTodos, fills COD_ and computes the totals. Any change to
 * SELECCIONADO, a grid click or the ChkTodos toggle recomputes the count and the sum. BtAceptar
 * splits the ticked codes into two comma-separated lists by TIPO before handing them on.
 */
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_LiquidacionColaborador_SeleccionarServicios : XtraForm
    {
        /// <summary>
        /// Kept only so they can be forwarded unchanged to ControlAccesoFacturacion when the user
        /// accepts.
        /// </summary>
        int CodProveedor;
        DateTime FechaIni, FechaFin;
        /// <summary>
        /// The caller's table. Load works on a Copy, so the added SELECCIONADO column and the
        /// removed rows never reach the caller's instance.
        /// </summary>
        DataTable DtServicios;

        public Frm_LiquidacionColaborador_SeleccionarServicios(int CodProveedor,DateTime FechaIni,DateTime FechaFin,DataTable dtServicios)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodProveedor = CodProveedor;
            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            this.DtServicios = dtServicios;

            // SELECCIONADO is not in the source table. Load adds it as an Int32 column, where 1
            // means ticked. The hidden columns that follow carry values that later code reads by
            // field name.
            Utilidades.AnadirColumnaCheckBox(GridFacturacionColaborador, gvFacturacionColaborador, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 17);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_", Utilidades.Traducir("tCodigo"), 2, 10);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_SERV", "", 0, 10, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_SERV_RUTA", "", 0, 10, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "SERIE_FACT", "", 0, 0, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "TIPO", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvFacturacionColaborador, "IMG_TIPO", Utilidades.Traducir("tLiteralVacio"), 3, 10);
            Utilidades.AnadirColumnaFecha(gvFacturacionColaborador, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 4, 10);
            Utilidades.AnadirColumnaHora(gvFacturacionColaborador, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 5, 10);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), 6, 20);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 7, 35);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 8, 50, true, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "DESCRIPCION_SERVICIO_TIPO", Utilidades.Traducir("tTipo"), 9, 10);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_IMPORTE_COLABORADOR", Utilidades.Traducir("tColaborador"), 13, 10);

            gvFacturacionColaborador.CustomUnboundColumnData += gvFacturacionColaborador_CustomUnboundColumnData;
            gvFacturacionColaborador.CellValueChanged += gvFacturacionColaborador_CellValueChanged;
            gvFacturacionColaborador.OptionsBehavior.Editable = true;

            // Makes the checkbox column the only editable one. It is matched by the Name
            // "colSELECCIONADO", so if that name changes the column turns read-only.
            for (int i = 0; i < gvFacturacionColaborador.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn c = gvFacturacionColaborador.Columns[i];
                if (c.Name == "colSELECCIONADO")
                {
                    c.OptionsColumn.AllowEdit = true;
                }
                else
                    c.OptionsColumn.AllowEdit = false;
            }


        }

        /// <summary>
        /// Only edits to the selection column change the totals.
        /// </summary>
        private void gvFacturacionColaborador_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "SELECCIONADO")
            {
                CalcularTotalesSeleccionados();
            }
        }

        /// <summary>
        /// Supplies the image for IMG_TIPO from the row's TIPO. DISCRE gets image 1 and REITERACION
        /// gets image 0. Any other TIPO leaves the cell without an image.
        /// </summary>
        private void gvFacturacionColaborador_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO")
            {
                object tipo = gvFacturacionColaborador.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (tipo.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else if (tipo.ToString() == "REITERACION")
                {
                    e.Value = ImgListTotal.Images[0];
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_LiquidacionColaborador_SeleccionarServicios_Load(object sender, EventArgs e)
        {
            // The copy is what gets bound. Removing rows here leaves DtServicios intact.
            DataTable dt= DtServicios.Copy();
            dt.Columns.Add("SELECCIONADO", typeof(Int32));


            List<DataRow> rows = new List<DataRow>();
            // Rows whose collaborator amount converts to an empty string (DBNull gives
            // String.Empty) are collected first and removed afterwards. Removing them inside the
            // index loop would shift the indexes and skip rows.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String Importe_ = Convert.ToString(dt.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]);
                if (Importe_== String.Empty)
                    rows.Add(dt.Rows[i]);
            }
            foreach (DataRow row in rows)
            {
                dt.Rows.Remove(row);
            }

            // Marks the remaining rows as Unchanged before they are bound.
            dt.AcceptChanges();

            GridFacturacionColaborador.DataSource = dt;

            // Going from unchecked to checked fires ChkTodos_CheckedChanged, which sets
            // SELECCIONADO to 1 on every row.
            ChkTodos.Checked = true;

            // Runs after binding because it walks the grid's rows, not the DataTable.
            CodigoDiscreOCodigoRuta();

            CalcularTotalesSeleccionados();

        }

        /// <summary>
        /// Fills COD_ with COD_SERV_RUTA when it is non-empty, otherwise with COD_SERV. For
        /// example, an empty COD_SERV_RUTA and a COD_SERV of 57 give a COD_ of 57.
        /// </summary>
        private void CodigoDiscreOCodigoRuta()
        {
            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {
                Object cod_serv_ruta = gvFacturacionColaborador.GetRowCellValue(i, "COD_SERV_RUTA");

                object Cod_ = null;
                if (cod_serv_ruta.ToString().Length == 0)
                {
                    Cod_= gvFacturacionColaborador.GetRowCellValue(i, "COD_SERV");
                }
                else
                {
                    Cod_ = gvFacturacionColaborador.GetRowCellValue(i, "COD_SERV_RUTA");
                }

                gvFacturacionColaborador.SetRowCellValue(i, gvFacturacionColaborador.Columns["COD_"], Cod_);
            }
        }

        /// <summary>
        /// Writes 1 or 0 to SELECCIONADO on each row the view currently lists. Rows hidden by the
        /// auto-filter row keep their old value.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            int valor = 0;
            if (ChkTodos.Checked)
                valor = 1;

            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {                
                gvFacturacionColaborador.SetRowCellValue(i,"SELECCIONADO",valor);
            }

            CalcularTotalesSeleccionados();

        }

        /// <summary>
        /// Refuses to continue when no listed row has SELECCIONADO equal to 1 and shows a warning
        /// instead.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {

            bool hayRegistrosParaFacturar = false;
            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {
                if (Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(i, "SELECCIONADO"))==1) {
                    hayRegistrosParaFacturar = true;
                    break;
                }
            }

            if (!hayRegistrosParaFacturar)
            {


                Uc_MessageBox.Alert("tAtencion", "MNoHayServiciosSeleccionados", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Ticked DISCRE rows go to CodsDcre and every other TIPO goes to CodsIts, each code
            // followed by a comma. For example, DISCRE codes 12 and 15 plus one other row with
            // code 7 give "12,15," and "7,".
            String CodsDcre = "";
            String CodsIts = "";

            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {
                if (Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    
                    String Tipo_Serv= Convert.ToString(gvFacturacionColaborador.GetRowCellValue(i, "TIPO"));
                    int COD_SERV = Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(i, "COD_SERV"));
                    if (Tipo_Serv == "DISCRE")
                    {
                        CodsDcre = CodsDcre + (COD_SERV.ToString()) + ",";
                    }
                    else
                    {
                        CodsIts = CodsIts + (COD_SERV.ToString()) + ",";
                    }                
                    
                }
            }

            // Strips the trailing comma, so "12,15," becomes "12,15" and "7," becomes "7". A list
            // with no codes stays "".
            if (CodsDcre.Length > 1)
                CodsDcre = CodsDcre.Remove(CodsDcre.Length - 1); 

            if (CodsIts.Length > 1)
                CodsIts = CodsIts.Remove(CodsIts.Length - 1);



            // The wait form is shown before the billing call. The dialog closes once that call
            // returns.
            Utilidades.MostrarWaitingForm();

            Utilidades.ControlAccesoFacturacion(true, CodProveedor, FechaIni, FechaFin, CodsDcre, CodsIts);

            this.Close();
        }

        /// <summary>
        /// Recomputes on click so the totals follow checkbox clicks made directly in the grid.
        /// </summary>
        private void GridFacturacionColaborador_Click(object sender, EventArgs e)
        {
            CalcularTotalesSeleccionados();
        }

        /// <summary>
        /// Counts the listed rows with SELECCIONADO equal to 1 and sums their
        /// TOTAL_IMPORTE_COLABORADOR. For example, ticked rows of 10.50 and 4.25 give a count of 2
        /// and a sum of 14.75.
        /// </summary>
        private void CalcularTotalesSeleccionados()
        {
           int Count_ = 0;
            decimal SumTotalBrutoColaborador = 0;

            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {
                Object Selec = gvFacturacionColaborador.GetRowCellValue(i, "SELECCIONADO");
                // SELECCIONADO is DBNull until something sets it, because it is a freshly added
                // column. Such rows count as unticked.
                if (Selec != DBNull.Value) {
                    if (Convert.ToInt32(Selec)==1)
                    {
                        Count_ = Count_ + 1;
                        // Rows with an empty amount were removed in Load, so this conversion
                        // receives a value for every row still bound.
                        Decimal ImporteColaborador = Convert.ToDecimal(gvFacturacionColaborador.GetRowCellValue(i, "TOTAL_IMPORTE_COLABORADOR"));
                        SumTotalBrutoColaborador = SumTotalBrutoColaborador + ImporteColaborador;
                    }
                }         
            }

            LblCountServicios.Text = Count_.ToString();
            LbSumaColaborador.Text = Utilidades.ImporteToString(SumTotalBrutoColaborador);
        }
    }
}
