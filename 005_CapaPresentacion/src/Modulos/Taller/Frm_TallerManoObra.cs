/*
 * Dialog for creating or editing one labour entry, made of a text of up to 100 characters and a
 * numeric amount. The parameterless constructor opens it in insert mode and the id constructor
 * opens it in update mode. On load, update mode fills both boxes from CargarFicha, while insert
 * mode proposes the next code. Accept validates both boxes, builds a TallerManoObra and calls
 * Update or Insert. On success it stores the code in iUltimoIdInsertado and closes; a result of -1
 * shows an error and keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerManoObra : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor; Load and BtAceptar_Click both branch
        /// on this exact text.
        /// </summary>
        string _sEstado;
        int _id;

        /// <summary>
        /// Stays 0 after Cancel or a failed save, so the caller can tell whether anything was
        /// stored.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        public string sOrigenError;

        public Frm_TallerManoObra(int id)
        {
            Frm_InicializarForm();

            _sEstado = "UPDATE";
            _id = id;
        }

        public Frm_TallerManoObra()
        {
            Frm_InicializarForm();

            _sEstado = "INSERT";
        }

        /// <summary>
        /// Shared by both constructors; the waiting form it opens is closed only at the end of
        /// Frm_TallerManoObra_Load.
        /// </summary>
        void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);

            sOrigenError = this.GetType().ToString();
        }

        private void Frm_TallerManoObra_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                ConsultaTallerManoObra clsTallerManoObra = new ConsultaTallerManoObra();
                // The proposed code is computed when the form loads and computed again just before
                // Insert saves. For example, if RecuperaId returns 41, the new entry is saved with code
                // 42.
                _id = clsTallerManoObra.RecuperaId() + 1;

            }
            else if (_sEstado == "UPDATE")
            {
                ConsultaTallerManoObra clsTallerManoObra = new ConsultaTallerManoObra();
                TallerManoObra clsDatosTallerManoObra = clsTallerManoObra.CargarFicha(_id);

                TxtDescripcion.Text = clsDatosTallerManoObra.DESCRIPCION;
                // ToString uses the current culture, which is also the culture Convert.ToDecimal
                // in BtAceptar_Click reads the text back with.
                TxtImporte.Text = clsDatosTallerManoObra.IMPORTE.ToString();
            }

            Utilidades.CerrarWaitingForm();

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> sControlesOrigen = new List<string>();
            sControlesOrigen.Add(TxtDescripcion.Name.ToString());
            sControlesOrigen.Add(TxtImporte.Name.ToString());

            bool bolObligatorios = ValidarFormularios.ValidarForm(this, sControlesOrigen.ToArray());

            // Nothing is saved and the form stays open when validation fails.
            if (bolObligatorios == false)
                return;


            TallerManoObra clsDatosTallerManoObra = new TallerManoObra();
            clsDatosTallerManoObra.COD_MANO_OBRA = _id;
            clsDatosTallerManoObra.DESCRIPCION = TxtDescripcion.Text;
            clsDatosTallerManoObra.IMPORTE = Convert.ToDecimal(TxtImporte.Text);

            // Update keeps the code passed to the constructor; any result other than -1 counts as
            // success.
            if (_sEstado == "UPDATE")
            {
                int iResult = clsDatosTallerManoObra.Update();

                if (iResult == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = clsDatosTallerManoObra.COD_MANO_OBRA;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                _id = new ConsultaTallerManoObra().RecuperaId() + 1;
                clsDatosTallerManoObra.COD_MANO_OBRA = _id;
                int iResult = clsDatosTallerManoObra.Insert();

                if (iResult == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    //Recupero el ID insertado
                    ConsultaTallerManoObra clsConsultaTallerManoObra = new ConsultaTallerManoObra();
                    // The code just sent to Insert is stored as is; nothing is read back from the
                    // database.
                    iUltimoIdInsertado = clsDatosTallerManoObra.COD_MANO_OBRA;

                    this.Close();
                }
            }
        }
    }
}
