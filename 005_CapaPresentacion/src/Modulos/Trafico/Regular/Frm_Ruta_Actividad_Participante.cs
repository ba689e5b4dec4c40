/*
 * Shows the caller's participant rows in a grid with a PARTICIPANTE checkbox column and a NOMBRE
 * column, where only the checkbox column is marked editable. Edits go to a copy, and Aceptar swaps
 * that copy into the public dtParticipantes field for the caller to read after closing.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Ruta_Actividad_Participante : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtParticipantes;
        public Frm_Ruta_Actividad_Participante(DataTable dtParticipantes)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumnaCheckBox(GridParticipantes, gvParticipantes, "PARTICIPANTE"
            , Utiles.Utilidades.Traducir("tParticipante"), 1, 0, 10, 20);

            Utilidades.AnadirColumna(gvParticipantes, "NOMBRE"
                   , Utiles.Utilidades.Traducir("tUsuario"), 20, 200);
            Utilidades.ColumnasEditables(gvParticipantes, new List<string> { "PARTICIPANTE" });
            this.dtParticipantes = dtParticipantes;
            // Binding a copy leaves the caller's table untouched if the form closes any other way
            // than Aceptar.
            DataTable TablaCopia = dtParticipantes.Copy();
            GridParticipantes.DataSource = TablaCopia;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into the bound copy, so a checkbox clicked just
            // before Aceptar is kept.
            gvParticipantes.CloseEditor();
            gvParticipantes.UpdateCurrentRow();
            dtParticipantes = GridParticipantes.DataSource as DataTable;
            dtParticipantes.AcceptChanges();
            Close();
        }
    }
}
