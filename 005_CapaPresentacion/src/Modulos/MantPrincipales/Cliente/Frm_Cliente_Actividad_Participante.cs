/*
 * Shows a copy of the given participants table in a grid where only the PARTICIPANTE checkbox
 * column is editable; on accept, the edited copy replaces the public dtParticipantes field, which
 * a caller can read after the form closes.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente {
    public partial class Frm_Cliente_Actividad_Participante : DevExpress.XtraEditors.XtraForm {
        public DataTable dtParticipantes;

        public Frm_Cliente_Actividad_Participante(DataTable dtParticipantes) {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumnaCheckBox(GridParticipantes, gvParticipantes, "PARTICIPANTE", Utilidades.Traducir("tParticipante"), 1, 0, 10, 20);
            Utilidades.AnadirColumna(gvParticipantes, "NOMBRE", Utilidades.Traducir("tUsuario"), 20, 200);
            Utilidades.ColumnasEditables(gvParticipantes, new List<string> { "PARTICIPANTE" });

            this.dtParticipantes = dtParticipantes;
            // Binding a copy keeps grid edits out of the caller's table; closing without accepting
            // leaves dtParticipantes pointing at the original.
            DataTable dtParticipantesCopia = dtParticipantes.Copy();

            GridParticipantes.DataSource = dtParticipantesCopia;
        }

        private void BtAceptar_Click(object sender, EventArgs e) {
            // Commits any checkbox still in edit mode into its row, so the last click is kept.
            gvParticipantes.CloseEditor();
            gvParticipantes.UpdateCurrentRow();

            // Swaps the field to the edited copy rather than writing back into the caller's table.
            dtParticipantes = GridParticipantes.DataSource as DataTable;
            dtParticipantes.AcceptChanges();

            this.Close();
        }
    }
}
