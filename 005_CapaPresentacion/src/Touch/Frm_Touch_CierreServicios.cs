/*
 * Shows the services of one driver for a chosen day in a touch-oriented grid, and opens a detail
 * form for the one the user picks. Setting the date in the constructor, or changing it later with
 * the day buttons, raises TxtFechaJornada_EditValueChanged, which calls CargarDatos to rebuild the
 * columns and rebind the grid. The image columns are unbound: gvServicios_CustomUnboundColumnData
 * fills them from hidden data columns. AbrirCierre, reached from the grid click or the accept
 * button, skips blocked rows, shows the detail form modally, then reloads and puts focus back on
 * the same row position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;
using DevExpress.Utils;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_CierreServicios : XtraForm
    {
        /* Variables globales */
        #region var

        private int CodConductor;
        Touch_BotonesTactiles ControladorTactil;

        #endregion /* var */

        /* Constructor del formulario */
        #region Frm_Touch_Principal
        public Frm_Touch_CierreServicios(int CodConductor)
        {
            InitializeComponent();
            // The waiting form opened here stays up while the form is built and the first load
            // runs; Frm_Touch_CierreServicios_Shown closes it.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);

            this.CodConductor = CodConductor;
            // The two trailing spaces keep the name off the right edge, since the label is docked
            // right with far alignment.
            LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";

            // para personalizar los botones
            ControladorTactil = new Touch_BotonesTactiles(this);

            Utilidades.AplicarMascaraFecha(TxtFechaJornada);
            // The editor starts with no value, so assigning today changes EditValue and triggers
            // the first CargarDatos.
            TxtFechaJornada.DateTime = DateTime.Today;
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Reads through ListSourceRowIndex, so it gets the data-source row even when the grid is
        /// sorted or filtered. TIPO "DISCRE" gives image 1, "REITERACION" gives image 0, and any
        /// other type leaves the cell empty. CERRADO equal to 1 gives image 2, any other number
        /// gives image 3. BLOQUEADO gives image 4 only when its string form is "True".
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO")
            {
                object Tipo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (Tipo != DBNull.Value && Convert.ToString(Tipo) == "DISCRE")
                {
                    e.Value = imageCollection1.Images[1];
                }
                else if (Tipo != DBNull.Value && Convert.ToString(Tipo) == "REITERACION")
                {
                    e.Value = imageCollection1.Images[0];
                }
            }
            else if (e.Column.Name == "colIMG_CERRADO")
            {
                int Cerrado = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "CERRADO"));

                if (Cerrado == 1)
                {
                    e.Value = imageCollection1.Images[2];
                }
                else
                {
                    e.Value = imageCollection1.Images[3];
                }
            }
            else if (e.Column.Name == "colIMG_BLOQUEADO")
            {
                object Bloqueado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "BLOQUEADO");
                // A boolean column's ToString yields "True", which is what this compares against.
                if (Bloqueado != DBNull.Value && Convert.ToString(Bloqueado) == "True")
                {
                    e.Value = imageCollection1.Images[4];
                }
                else
                {
                    e.Value = null;
                }
            }
        }
        #endregion /* Constructor del formulario */

        /* Eventos del objeto */

        #region BtVolver_Click
        private void BtVolver_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion /* BtVolver_Click */

        #region BtAceptar_Click
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            AbrirCierre();
        }
        #endregion /* BtAceptar_Click */

        #region BtDiaMenos_Click
        private void BtDiaMenos_Click(object sender, EventArgs e)
        {
            // With no date typed, the step does nothing. Otherwise each step changes the value and
            // reloads the grid.
            if (TxtFechaJornada.Text.Length == 0) return;
            TxtFechaJornada.DateTime = TxtFechaJornada.DateTime.AddDays(-1);
        }
        #endregion /* BtDiaMenos_Click */

        #region BtDiaMas_Click
        private void BtDiaMas_Click(object sender, EventArgs e)
        {
            // Same guard as BtDiaMenos_Click, stepping one day forward.
            if (TxtFechaJornada.Text.Length == 0) return;
            TxtFechaJornada.DateTime = TxtFechaJornada.DateTime.AddDays(1);
        }
        #endregion /* BtDiaMas_Click */

        #region TxtHora1_EditValueChanged
        private void TxtFechaJornada_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #endregion /* TxtHora1_EditValueChanged */



        #region CargarDatos
        /// <summary>
        /// TIPO, CERRADO and BLOQUEADO back the image columns. AbrirCierre reads TIPO, COD_SERV,
        /// SERIE_FACT and BLOQUEADO through the view, so those columns must stay in it.
        /// </summary>
        private void AnadirColumnas()
        {
            // Cleared first because CargarDatos runs on every reload; without this, columns would
            // pile up.
            gvServicios.Columns.Clear();
            Utilidades.AnadirColumna(gvServicios, "CERRADO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO", "", 5, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", "", 4, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 4, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA", "", 4, 0, false);
            Utilidades.AnadirColumna(gvServicios, "BLOQUEADO", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), 0, 40);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 1, 120, true);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CERRADO", Utilidades.Traducir("tLiteralVacio"), 2, 40);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 100);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_BLOQUEADO", Utilidades.Traducir("tBloqueado"), 4, 40);
        }

        private void CargarDatos()
        {
            AnadirColumnas();
            // Se saca de CierreJornada porque es el formulario central de los CJ presenciales y online
            System.Data.DataTable DS = new CierreJornada().ObtenerRelacionServicios(TxtFechaJornada.DateTime, CodConductor);
            bool Ocultar = false;
            if (new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).PUBLICAR_SERVICIOS_MOBILE) Ocultar = true;
            // Rows are removed after the loop, because removing them inside the indexed loop would
            // shift indices and skip rows.
            List<System.Data.DataRow> PorEliminar = new List<System.Data.DataRow>();
            for (int i = 0; i < DS.Rows.Count; i++)
            {
                string Tipo = DS.Rows[i]["TIPO"].ToString();

                // CODIGO takes the service code for DISCRE and the route code for REITERACION.
                // Other types leave it as loaded.
                if (Tipo == "DISCRE") DS.Rows[i]["CODIGO"] = DS.Rows[i]["COD_SERV"];
                else if (Tipo == "REITERACION") DS.Rows[i]["CODIGO"] = DS.Rows[i]["COD_SERV_RUTA"];

                // Filtering happens only when the company config has PUBLICAR_SERVICIOS_MOBILE
                // set. Otherwise every row is shown.
                if (Ocultar)
                {
                    /* ocultar los servicios no visibles para el conductor */
                    if (DS.Rows[i]["VISIBLE_PARA_CONDUCTOR"] == DBNull.Value || Convert.ToBoolean(DS.Rows[i]["VISIBLE_PARA_CONDUCTOR"]) == false)
                    {
                        PorEliminar.Add(DS.Rows[i]);
                    }

                }

            }

            foreach (var Dr in PorEliminar)
            {
                DS.Rows.Remove(Dr);
            }
            // Commits the CODIGO edits and the removals, so the table is bound with no pending
            // changes.
            DS.AcceptChanges();

            GridServicios.DataSource = DS;
        }

        #endregion /* CargarDatos */

        private void BtRowAnterior_Click(object sender, EventArgs e)
        {
            int selected = gvServicios.FocusedRowHandle;
            // Row 0 is the first row, so the button stops there instead of moving above the grid.
            if (selected == 0) return;
            gvServicios.FocusedRowHandle = gvServicios.FocusedRowHandle - 1;
            // Gives the grid focus back, so the moved focused row is shown.
            gvServicios.Focus();
        }

        private void BtRowSiguiente_Click(object sender, EventArgs e)
        {
            int selected = gvServicios.FocusedRowHandle;
            // With 5 rows, handle 4 is the last, and the button stops there.
            if (selected == gvServicios.RowCount-1) return;
            gvServicios.FocusedRowHandle = gvServicios.FocusedRowHandle + 1;
            gvServicios.Focus();
        }

        private void GridServicios_Click(object sender, EventArgs e)
        {
            // Any click on the grid tries to open the selected service.
            AbrirCierre();
        }

        private void AbrirCierre()
        {
            int[] Select = gvServicios.GetSelectedRows();
            // Does nothing unless exactly one row is selected, so none or several selected rows
            // are both ignored.
            if (Select.Length != 1) return;

            string Tipo = Convert.ToString(gvServicios.GetRowCellValue(Select[0], "TIPO"));
            int CodServ = Convert.ToInt32(gvServicios.GetRowCellValue(Select[0], "COD_SERV"));
            string SerieFact = Convert.ToString(gvServicios.GetRowCellValue(Select[0], "SERIE_FACT"));
            string Bloqueado = Convert.ToString(gvServicios.GetRowCellValue(Select[0], "BLOQUEADO"));

            // Blocked services never open the detail form.
            if (Bloqueado == "True") return;

            Frm_Touch_CierreServiciosDetalle Frm = new Frm_Touch_CierreServiciosDetalle(CodConductor, Tipo, CodServ, SerieFact);
            Frm.ShowDialog();

            // Reloads after the dialog closes so the closed and blocked states are fresh, then
            // focuses the row at the same index as before.
            CargarDatos();
            gvServicios.FocusedRowHandle = Select[0];
            gvServicios.Focus();
        }


        private void Frm_Touch_CierreServicios_Shown(object sender, EventArgs e)
        {
            // Closes the waiting form shown in the constructor, once the form has first appeared.
            Utilidades.CerrarWaitingForm();
        }

        private void BtTipoJornadaPartida_Click(object sender, EventArgs e)
        {

        }

        /* fin eventos del objeto */
    }
}
