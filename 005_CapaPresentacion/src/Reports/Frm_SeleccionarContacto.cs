/*
 * Lets the user tick e-mail addresses from a list and writes the chosen ones, joined by
 * semicolons, into a text box owned by the caller. The constructor opens a waiting form and stores
 * the list and the target box. Load turns the list into a two-column table bound to the grid.
 * Shown closes the waiting form. The button collects the ticked rows, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{
    public partial class Frm_SeleccionarContacto : DevExpress.XtraEditors.XtraForm
    {
        public Frm_SeleccionarContacto(TextEdit Txt, List<String> ListaDestinatarios)
        {
            InitializeComponent();
            Utilidades.MostrarWaitingForm();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();
            this.ListaDestinatarios = ListaDestinatarios;
            this.Txt = Txt;
        }

        private List<String> ListaDestinatarios;
        private DevExpress.XtraEditors.TextEdit Txt;
        /// <summary>
        /// Value written into every row by the select-all box; it starts at 0, so the first change
        /// ticks every row.
        /// </summary>
        int Seleccionado = 0;

        private void Frm_SeleccionarContacto_Load(object sender, EventArgs e)
        {


            // Each address becomes one row with SELECCIONADO set to 0, so nothing starts ticked;
            // duplicate addresses give duplicate rows.
            DataTable LDatos = new DataTable();

            LDatos.Columns.Add("SELECCIONADO", typeof(int));
            LDatos.Columns.Add("EMAIL", typeof(string));

            foreach (String linea in ListaDestinatarios)
            {
                DataRow Ldr_NewRow = LDatos.NewRow();
                Ldr_NewRow["SELECCIONADO"] = 0;
                Ldr_NewRow["EMAIL"] = linea;

                LDatos.Rows.Add(Ldr_NewRow);
            }

            Utilidades.AnadirColumnaCheckBox(GridContactos, gvContactos, "SELECCIONADO", Utilidades.Traducir("tLiteralVacio"), 1, 0, 1, 75);
            Utilidades.AnadirColumna(gvContactos, "EMAIL", Utilidades.Traducir("tEmail"), 2, 50);

            // Only the tick column can be edited; the address column stays read-only.
            gvContactos.OptionsBehavior.Editable = true;
            gvContactos.Columns["SELECCIONADO"].OptionsColumn.AllowEdit = true;
            gvContactos.Columns["EMAIL"].OptionsColumn.AllowEdit = false;
            GridContactos.DataSource = LDatos;

        }

        private void BtSeleccionar_Click(object sender, EventArgs e)
        {
            String Destinatarios = "";
            // Only rows whose SELECCIONADO is 1 are kept. For example, ticked rows "a@x" and "b@x"
            // build "a@x;b@x;", and the trailing semicolon is then cut to give "a@x;b@x". If no
            // row is ticked, the target box is set to an empty string.
            for (int FilaActual = 0; FilaActual < gvContactos.RowCount; FilaActual++)
            {
                if (Convert.ToInt32(gvContactos.GetRowCellValue(FilaActual, "SELECCIONADO")) == 1)
                {
                    Destinatarios =Destinatarios + Convert.ToString(gvContactos.GetRowCellValue(FilaActual, "EMAIL")) + ";";
                }
            }

            if (Destinatarios.EndsWith(";"))
            {
                Destinatarios = Destinatarios.Remove(Destinatarios.Length - 1);
            }
            Txt.Text = Destinatarios;
            this.Close();
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the stored value on every change instead of reading the box's own state.
            if (Seleccionado == 0)
            {
                Seleccionado = 1;
            }
            else
            {
                Seleccionado = 0;
            }

            for (int FilaActual = 0; FilaActual < gvContactos.RowCount; FilaActual++)
            {
                gvContactos.SetRowCellValue(FilaActual, "SELECCIONADO", Seleccionado);
            }
        }

        private void Frm_SeleccionarContacto_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
