/*
 * Makes linked forms follow a main form. The constructor records the main form's position and
 * subscribes to its LocationChanged and FormClosing events. Forms registered with VincularForm are
 * shifted by each move's delta and closed when the main form starts closing.
 */
using static Capa_Negocio.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    class FormConnector
    {
        Form FormPrincipal;
        List<Form> FormsVinculados= new List<Form>();
        private System.Drawing.Point LocationFormPrincipal;
        public FormConnector(Form FormPrincipal)
        {
            this.FormPrincipal = FormPrincipal;
            LocationFormPrincipal = FormPrincipal.Location;
            this.FormPrincipal.LocationChanged += FormPrincipal_LocationChanged;
            this.FormPrincipal.FormClosing += FormPrincipal_FormClosing;
        }

        public void VincularForm(Form Form)
        {
            // A form added twice would be shifted twice per move.
            if (!FormsVinculados.Contains(Form))
                FormsVinculados.Add(Form);
        }

        private void FormPrincipal_LocationChanged(object sender, EventArgs e)
        {
            // Example: main moves from (100,100) to (110,105), so every linked form shifts by
            // (10,5).
            System.Drawing.Point offset = new System.Drawing.Point(
            FormPrincipal.Location.X - LocationFormPrincipal.X,
            FormPrincipal.Location.Y - LocationFormPrincipal.Y
            );

            foreach (var form in FormsVinculados)
            {
                form.Location = new System.Drawing.Point(form.Location.X + offset.X,form.Location.Y + offset.Y);
            }
            // Without this update, each offset would be measured from the original position.
            LocationFormPrincipal = FormPrincipal.Location;
        }

        private void FormPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (var form in FormsVinculados) {
                form.Close();
            }
        }
    }
}
