/*
 * Edit dialog for a vehicle wash record, used both to create and to change one. The chosen
 * constructor sets the mode. Load then fills the code field, with the next id when creating or
 * with the stored record when editing. Aceptar, reached from the accept button or the Enter key,
 * validates both text fields, builds the entity and calls Insert or Update. It closes the form
 * only when that call does not return -1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_VehiculoLavado : DevExpress.XtraEditors.XtraForm
    {
        private int CodLavado;
        /// <summary>
        /// Holds "INSERT" or "UPDATE". Both Load and Aceptar branch on it, and any other value
        /// would make them do nothing.
        /// </summary>
        private string Estado;

        public Frm_VehiculoLavado()
        {
            InitForm();
            Estado = "INSERT";
        }

        /// <summary>
        /// Keeps the key so that Load can fetch and show the stored record.
        /// </summary>
        public Frm_VehiculoLavado(int CodLavado)
        {
            InitForm();
            this.CodLavado = CodLavado;
            Estado = "UPDATE";
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Runs after InitializeComponent, so it changes the mask the designer set on
            // TxtCodigo.
            Utilidades.AplicarMascaraNumerico(this.TxtCodigo, 20);
        }

        private void Frm_VehiculoLavado_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                ConsultaVehiculoLavadoMaestro objConsultaTIPO_ORDEN = new ConsultaVehiculoLavadoMaestro();
                // The new code is the value from RecuperaId plus one, so 41 gives 42.
                this.TxtCodigo.Text = (objConsultaTIPO_ORDEN.RecuperaId() + 1).ToString();
            }
            else if (Estado == "UPDATE")
            {
                ConsultaVehiculoLavadoMaestro objConsultaTIPO_ORDEN = new ConsultaVehiculoLavadoMaestro();
                VehiculoLavadoMaestro entVehiculoLavadoMaestro = new VehiculoLavadoMaestro();
                entVehiculoLavadoMaestro = objConsultaTIPO_ORDEN.CargarFicha(this.CodLavado);
                this.TxtCodigo.Text = entVehiculoLavadoMaestro.COD_LAVADO.ToString();
                this.TxtDescripcion.Text = entVehiculoLavadoMaestro.DESCRIPCION;
            }
        }

        private void Frm_VehiculoLavado_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does.
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (e.KeyCode == Keys.Enter)
                Aceptar();
        }

        private void Aceptar()
        {
            List<string> controles = new List<string>();
            controles.Add(this.TxtCodigo.Name.ToString());
            controles.Add(this.TxtDescripcion.Name.ToString());

            // Both fields are checked by name. On failure nothing is saved and the form stays
            // open.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray()))
            {
                return;
            }

            VehiculoLavadoMaestro entVehiculoLavadoMaestro = new VehiculoLavadoMaestro();
            entVehiculoLavadoMaestro.COD_LAVADO = Convert.ToInt32(this.TxtCodigo.Text);
            entVehiculoLavadoMaestro.DESCRIPCION = this.TxtDescripcion.Text.Trim();
            

            if (Estado == "INSERT")
            {
                int existeError = entVehiculoLavadoMaestro.Insert();
                // -1 marks a failed save. The form stays open with an error alert so the user can
                // try again.
                if (existeError == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                int existeError = entVehiculoLavadoMaestro.Update();
                if (existeError == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }

            
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }
    }
}
