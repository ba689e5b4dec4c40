/*
 * Builds a fixed dialog entirely in code, with no designer: a single wrapped label describing the
 * expected layout of the payroll spreadsheet and a button that closes it.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Nominas
{
    /// <summary>
    /// Notice shown before the payroll spreadsheet is chosen: how its columns must be laid out so
    /// they can be linked to the NIF and the payroll concepts.
    /// </summary>
    public class Frm_Nomina_AvisoColumnasExcel : XtraForm
    {
        public Frm_Nomina_AvisoColumnasExcel()
        {
            Text = "Importación de nóminas";
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 150);
            LabelControl LblAviso = new LabelControl();
            // Vertical autosize lets the long text wrap within the set width and grow in height.
            LblAviso.AutoSizeMode = LabelAutoSizeMode.Vertical;
            LblAviso.Location = new System.Drawing.Point(12, 12);
            LblAviso.Size = new System.Drawing.Size(396, 90);
            // This label has literal text and no Tag, while the button below carries the key
            // tAceptar in both Text and Tag.
            LblAviso.Text = "El Excel debe tener una fila por trabajador y una cabecera en la primera fila, " +
                            "con una columna para el NIF y una columna por cada concepto de nómina. " +
                            "Después podrá relacionar cada columna con su concepto.";
            SimpleButton BtAceptar = new SimpleButton();
            BtAceptar.Location = new System.Drawing.Point(308, 112);
            BtAceptar.Size = new System.Drawing.Size(100, 26);
            BtAceptar.Text = "tAceptar";
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Click += (s, e) => Close();
            Controls.Add(LblAviso);
            Controls.Add(BtAceptar);
            // Runs only after both controls have been added to Controls, so it reaches them as
            // well as the form itself.
            Utilidades.AplicarIdiomaFormulario(this);
        }
    }
}
