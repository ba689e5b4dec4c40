/*
 * Edits one TallerRevisionVisualTipo record (code and description) in insert or update mode,
 * chosen by the constructor used. Load fills the code with the next id for insert, or loads the
 * record by id for update. Aceptar validates both fields, parses the code and inserts or updates
 * it, then stores the code in iUltimoIdInsertado for the caller and closes.
 */
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerRevisionVisualTipo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructors to "INSERT" or "UPDATE"; Load and Aceptar branch on it.
        /// </summary>
        String _sEstado;
        /// <summary>
        /// Stays 0 when the form closes through Cancel or after a failed save.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        public string sOrigenError;
        private int id;

        void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this); 
            Utilidades.EstiloFocus(this);  

            sOrigenError = this.GetType().ToString();
            Utilidades.BloquearTxt(TxtCodigo); 
        }

        public Frm_TallerRevisionVisualTipo()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        public Frm_TallerRevisionVisualTipo(int id)
        {
            Frm_InicializarForm();
            this.id = id;
            _sEstado = "UPDATE";
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_TallerRevisionVisualTipo_Load(object sender, EventArgs e)
        {
            ConsultaTallerRevisionVisualTipo cons = new ConsultaTallerRevisionVisualTipo(); 

            // For example, if RecuperaId returns 7, the code box shows "8".
            if (_sEstado == "INSERT")
                TxtCodigo.Text = (cons.RecuperaId() + 1).ToString();
            else if (_sEstado == "UPDATE")
            {
                TallerRevisionVisualTipo ficha = cons.CargarFicha(id);

                TxtCodigo.Text = Convert.ToString(ficha.COD_REVISION_TIPO);
                TxtDescripcion.Text = ficha.DESCRIPCION;  
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            list.Add(TxtCodigo.Name.ToString());
            list.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) return;

            TallerRevisionVisualTipo revision = new TallerRevisionVisualTipo();
            ConsultaTallerRevisionVisualTipo consulta = new ConsultaTallerRevisionVisualTipo();

            // AllowThousands is needed because the "n0" mask can show group separators; "1,234" in
            // en-US parses to 1234.
            revision.COD_REVISION_TIPO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            revision.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "UPDATE")
            {
                int iError = revision.Update();
                // Update and Insert return -1 on failure; the form then stays open so the user can
                // retry.
                if (iError == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error); 

                else
                {
                    this.iUltimoIdInsertado = revision.COD_REVISION_TIPO; 
                    this.Close(); 
                }
            }

            else if (_sEstado == "INSERT")
            {
                // Only insert mode checks for duplicates, because the suggested code may already
                // be taken when saving.
                if (consulta.Existe(revision.COD_REVISION_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int iError = revision.Insert();
                    if (iError == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error); 
                    else
                    {
                        this.iUltimoIdInsertado = revision.COD_REVISION_TIPO;
                        this.Close(); 
                    }
                }
            }
        }
    }
}
