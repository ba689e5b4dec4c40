/*
 * Lets the user tick participants in a grid bound to a copy of the given table; Aceptar publishes
 * the edited copy through dtParticipantes.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor_Actividad_Participante : XtraForm
    {
        /// <summary>
        /// Holds the caller's table until Aceptar swaps in the grid's copy; read it after the form
        /// closes.
        /// </summary>
        public DataTable dtParticipantes;

        public Frm_Proveedor_Actividad_Participante(DataTable dtParticipantes)
        {
            //Necesario para admitir el Diseñador.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumnaCheckBox(GridParticipantes, gvParticipantes, "PARTICIPANTE", Utilidades.Traducir("tParticipante"), 1, 0, 10, 20);
            Utilidades.AnadirColumna(gvParticipantes, "NOMBRE", Utilidades.Traducir("tUsuario"), 20, 200);
            Utilidades.ColumnasEditables(gvParticipantes, new List<string>() { "PARTICIPANTE" });

            this.dtParticipantes = dtParticipantes;
            // Ticks go to this copy, so closing without Aceptar leaves the caller's table
            // unchanged.
            DataTable dt = dtParticipantes.Copy();

            GridParticipantes.DataSource = dt;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Commits the open checkbox edit and the focused row so the last tick reaches the
            // table before it is read.
            gvParticipantes.CloseEditor();
            gvParticipantes.UpdateCurrentRow();

            dtParticipantes = GridParticipantes.DataSource as DataTable;

            dtParticipantes.AcceptChanges();

            Close();
        }
    }
}
