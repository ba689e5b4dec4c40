/*
 * Shows a small dialog that takes a date range and an optional assistant code, then closes with a
 * flag telling the caller which action was chosen. The constructor applies language, focus
 * styling, date and numeric masks, and locks the description box. After closing, the caller reads
 * Aceptar or Exportar; both stay false on cancel. The assistant code is looked up when focus
 * leaves its box, or picked through a search opened by F3 or the side button.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;



namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Asistente_Servicios : XtraForm
    {
        /// <summary>
        /// Set true only once validation passes in BtAceptar_Click.
        /// </summary>
        public bool Aceptar = false;
        public bool Exportar = false;

        public Frm_Asistente_Servicios()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodAsistente1, 20);
           
            Utilidades.BloquearTxt(TxtAsistente1Desc);
        }

        #region --> CONTROLES

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controlesForm = new List<string>();
            controlesForm.Add(TxtFechaIni.Name.ToString());
            controlesForm.Add(TxtFechaFin.Name.ToString());

            // Only the two date editors are validated, so the assistant code may be left empty; on
            // failure the form stays open and no flag changes.
            if (!ValidarFormularios.ValidarForm(this, controlesForm.ToArray())) return;

            Aceptar = true;


            this.Close();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            List<string> controlesForm = new List<string>();
            controlesForm.Add(TxtFechaIni.Name.ToString());
            controlesForm.Add(TxtFechaFin.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, controlesForm.ToArray())) return;

            // Same check as Aceptar; this sets only Exportar, then closes.
            Exportar = true;


            this.Close();
        }

        private void TxtCodAsistente1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, TxtAsistente1Desc, "ASISTENTE");
            }
        }

        
        private void TxtCodAsistente1_Leave(object sender, EventArgs e)
        {
            TextEdit txtEdit = (TextEdit)sender;
            // Empty text just clears the description. Non-numeric text such as "12a", or a code
            // Existe rejects, shows an error, clears both boxes and returns focus to the code box.
            if (txtEdit.Text != string.Empty)
            {
                int Cod;
                bool CodValido = int.TryParse(txtEdit.Text, out Cod);
                ConsultaAsistente Consulta = new ConsultaAsistente();
                if (CodValido && Consulta.Existe(Cod))
                {
                    Asistente Ficha = Consulta.CargarFicha(Cod);
                    TxtAsistente1Desc.Text = Ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtEdit.Text = string.Empty;
                    TxtAsistente1Desc.Text = string.Empty;
                    txtEdit.Focus();
                }
            }
            else
                TxtAsistente1Desc.Text = string.Empty;
        }
        private void BtAsistente1_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE");

        }

        #endregion
    }
}
