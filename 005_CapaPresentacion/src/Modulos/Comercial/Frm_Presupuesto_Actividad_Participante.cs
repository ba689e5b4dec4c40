/*
 * Lets the user tick participants in a grid bound to a copy of the given table; on Accept the
 * edited copy replaces the public dtParticipantes field, which the caller reads after the form
 * closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto_Actividad_Participante : DevExpress.XtraEditors.XtraForm
    {

        public Frm_Presupuesto_Actividad_Participante(System.Data.DataTable dtParticipantes)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumnaCheckBox(GridParticipantes, gvParticipantes, "PARTICIPANTE", Utilidades.Traducir("tParticipante"), 1, 0, 10, 20);
            Utilidades.AnadirColumna(gvParticipantes, "NOMBRE", Utilidades.Traducir("tUsuario"), 20, 200);
            Utilidades.ColumnasEditables(gvParticipantes, new List<string> { "PARTICIPANTE" });

            this.dtParticipantes = dtParticipantes;
            // Editing a copy leaves the caller's table untouched; if the form closes without
            // Accept, dtParticipantes still refers to the original.
            var dtCheckParticipantes = dtParticipantes.Copy();
            GridParticipantes.DataSource = dtCheckParticipantes;
        }

        public DataTable dtParticipantes;

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit to the bound row so the last click is not lost.
            gvParticipantes.CloseEditor();
            gvParticipantes.UpdateCurrentRow();
            dtParticipantes = GridParticipantes.DataSource as DataTable;
            dtParticipantes.AcceptChanges();
            Close();
        }
    }
}
