/*
 * Shows the caller's user table in a read-only grid where double-clicking a row toggles that user
 * as a participant. PARTICIPANTE holds the user's COD_USUARIO when chosen and DBNull when not. An
 * unbound image column reads that value to show the check image (index 0) or the delete image
 * (index 1). Toggles are written into the caller's table.
 */
using Capa_Negocio;
using System;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Agenda
{
    public partial class Frm_Agenda_Appointment_Participantes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's own table, not a copy; double-click toggles change its PARTICIPANTE values.
        /// </summary>
        public DataTable dtUsuarios;

        public Frm_Agenda_Appointment_Participantes(DataTable dtUsuarios)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.dtUsuarios = dtUsuarios;

            Utilidades.AnadirColumna(gvParticipantes, "COD_USUARIO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvParticipantes, "PARTICIPANTE", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvParticipantes, "IMG_PARTICIPANTE", Utilidades.Traducir("tParticipante"), 10, 20);
            Utilidades.AnadirColumna(gvParticipantes, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 200);



            // Supplies the unbound IMG_PARTICIPANTE value for each data row.
            gvParticipantes.CustomUnboundColumnData += gvParticipantes_CustomUnboundColumnData;
            gvParticipantes.DoubleClick += gvParticipantes_DoubleClick;
        }

        private void gvParticipantes_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gvParticipantes.GetSelectedRows();

            // Acts only when exactly one valid row is selected.
            if (selectedRows.Length != 1)
                return;
            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            object valor = gvParticipantes.GetRowCellValue(selectedRows[0], "PARTICIPANTE");
            if (valor == DBNull.Value)
            {
                // Example: COD_USUARIO 7 with PARTICIPANTE DBNull becomes 7; a second double-click
                // sets it back to DBNull.
                gvParticipantes.SetRowCellValue(selectedRows[0], "PARTICIPANTE", gvParticipantes.GetRowCellValue(selectedRows[0], "COD_USUARIO"));
            }
            else
            {
                gvParticipantes.SetRowCellValue(selectedRows[0], "PARTICIPANTE", DBNull.Value);
            }

            // Redraws the row so the image column is recomputed from the new PARTICIPANTE value.
            gvParticipantes.RefreshRow(selectedRows[0]);
        }

        private void gvParticipantes_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PARTICIPANTE")
            {
                // The event gives a data-source row index, not a row handle, so the value is read
                // by list-source index.
                object valor = gvParticipantes.GetListSourceRowCellValue(e.ListSourceRowIndex, "PARTICIPANTE");
                if (valor == DBNull.Value)
                {
                    e.Value = ImgMenuContextual.Images[1];
                }
                else
                {
                    e.Value = ImgMenuContextual.Images[0];
                }                
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Agenda_Appointment_Participantes_Load(object sender, EventArgs e)
        {
            // Binding happens on Load, after the constructor has added the columns.
            GridParticipantes.DataSource = dtUsuarios;
        }
    }
}
