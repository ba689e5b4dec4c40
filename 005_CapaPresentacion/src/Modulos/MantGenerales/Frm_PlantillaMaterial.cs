/*
 * Edits one PlantillaMaterial record in a dialog whose mode, INSERT or UPDATE, is fixed by the
 * constructor used. IdPlantilla carries the record key and is never shown in a box: in INSERT mode
 * it is one more than RecuperaId, in UPDATE mode the id the caller passed. Load fills the
 * description and notes only in UPDATE mode. Accept validates the form, copies IdPlantilla and
 * both boxes into a PlantillaMaterial, then updates or inserts it, closing only when the call
 * returns 1.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_PlantillaMaterial : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Globales
        /// <summary>
        /// Public, so the caller can read the key used after the dialog closes.
        /// </summary>
        public int IdPlantilla = 0;
        private string Estado = string.Empty;
        #endregion

        #region Constructores
        public Frm_PlantillaMaterial()
        {
            InitForm();

            Estado = "INSERT";
            // CargarDatos assigns this again on Load, so the key shown to the save logic reflects
            // RecuperaId at display time, not only at construction.
            IdPlantilla = new ConsultaPlantillaMaterial().RecuperaId() + 1;
        }
        public Frm_PlantillaMaterial(int ID_PLANTILLA)
        {
            InitForm();

            Estado = "UPDATE";
            IdPlantilla = ID_PLANTILLA;

        }
        #endregion

        #region Métodos
        private void InitForm()
        {
            InitializeComponent();
            
            //Aplico el idioma correspondiente al formuario
            Utilidades.AplicarIdiomaFormulario(this);

            //Aplico el focus en verde
            Utilidades.EstiloFocus(this);
        } 
        #endregion

        #region Botones
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> ignoraVacios = new List<string>();
            ignoraVacios.Add(TxtDescripcion.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, ignoraVacios.ToArray()))
                return;


            PlantillaMaterial p = new PlantillaMaterial();
            p.ID_PLANTILLA_MATERIAL = IdPlantilla;
            p.DESCRIPCION = TxtDescripcion.Text;
            p.NOTAS = TxtNotas.Text;

            if (Estado == "UPDATE")
            {
                int iRes = p.Update();

                // Any result other than 1, e.g. 0, shows the error and leaves the dialog open with
                // its data.
                if (iRes != 1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
            // A separate if rather than else-if; it is skipped after an update because Estado is
            // then still "UPDATE".
            if (Estado == "INSERT")
            {
                // IdPlantilla was computed on Load, so the key is checked again here before
                // inserting; a match shows a warning and keeps the dialog open.
                if (new ConsultaPlantillaMaterial().Existe(p.ID_PLANTILLA_MATERIAL))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int iRes = p.Insert();

                    if (iRes != 1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                        this.Close();
                }
            }
        } 
        #endregion

        #region Métodos Base

        private void Frm_PlantillaMaterial_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        private void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                IdPlantilla = new ConsultaPlantillaMaterial().RecuperaId() + 1;
            }
            else if (Estado == "UPDATE")
            {
                PlantillaMaterial p = new ConsultaPlantillaMaterial().CargarFicha(IdPlantilla);
                TxtDescripcion.Text = p.DESCRIPCION;
                TxtNotas.Text = p.NOTAS;
            }
        } 
        #endregion
    }
}
