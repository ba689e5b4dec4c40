/*
 * Lets the user tick participants in a grid and returns the edited table through dtParticipantes.
 * The grid edits a copy, so nothing reaches the caller until Aceptar swaps that copy in; closing
 * any other way leaves the table that was passed in untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Actividad_Participante : XtraForm
    {
        public DataTable dtParticipantes;
        public Frm_Factura_Actividad_Participante(DataTable dtParticipantes)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumnaCheckBox(this.GridParticipantes, this.gvParticipantes, "PARTICIPANTE", Utilidades.Traducir("tParticipante"), 1, 0, 10, 20);
            Utilidades.AnadirColumna(this.gvParticipantes, "NOMBRE", Utilidades.Traducir("tUsuario"), 20, 200);

            Utilidades.ColumnasEditables(this.gvParticipantes, new List<string> { "PARTICIPANTE" });

            this.dtParticipantes = dtParticipantes;
            // Copying keeps check edits off the caller's table; a null argument throws here.
            DataTable dtTemp = dtParticipantes.Copy();
            this.GridParticipantes.DataSource = dtTemp;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last click reaches its row before the
            // table is read.
            this.gvParticipantes.CloseEditor();

            this.gvParticipantes.UpdateCurrentRow();

            dtParticipantes = this.GridParticipantes.DataSource as DataTable;
            dtParticipantes.AcceptChanges();

            this.Close();
        }        
    }
}
