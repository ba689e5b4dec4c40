/*
 * Edits one ReclamacionTextoDocumento record, a description plus free text, in a dialog. The
 * constructor chosen sets the mode: the parameterless one creates a new record, the one taking a
 * code edits that record. In edit mode the Load handler fills the fields from the stored record.
 * Accept checks that the description is filled, then inserts or updates, and on success stores the
 * record's code in a public field and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_Reclamacion_TextoDocumento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; set only by the constructors and read by Load and Accept.
        /// </summary>
        private string Estado = null;
        /// <summary>
        /// Stays -1 in insert mode until an insert succeeds, so a caller can read it after closing
        /// to tell whether a record was created.
        /// </summary>
        public int CodReclamacionTextoDocumento = -1;    

        public Frm_Reclamacion_TextoDocumento()
        {
            InitForm();

            Estado = "INSERT";
        }

        public Frm_Reclamacion_TextoDocumento(int CodReclamacionTextoDocumento)
        {
            InitForm();

            Estado = "UPDATE";
            this.CodReclamacionTextoDocumento = CodReclamacionTextoDocumento;
        }

        /// <summary>
        /// InitializeComponent must run first, because the language and focus helpers work on the
        /// controls it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }


        private void Frm_Reclamacion_Accion_Load(object sender, EventArgs e)
        {
            if (Estado == "UPDATE")
            {
                ReclamacionTextoDocumento DatoFicha = new ConsultaReclamacionTextoDocumento().CargarFicha(CodReclamacionTextoDocumento);

                TxtDescripcion.Text = DatoFicha.DESCRIPCION;
                TxtTexto.Text = DatoFicha.TEXTO;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Obligatorios = new List<string>();

            // Only the description is checked; the free text may be left empty.
            Obligatorios.Add(TxtDescripcion.Name.ToString());
         
            //Llamas a la función y pasas el formulario y la lista de los controles obligatorios
            if (!ValidarFormularios.ValidarForm(this, Obligatorios.ToArray())) return;

            ReclamacionTextoDocumento NewReg = new ReclamacionTextoDocumento();           
            NewReg.DESCRIPCION = TxtDescripcion.Text;
            NewReg.TEXTO = TxtTexto.Text;

            if (Estado == "INSERT")
            {
                // The new key is the value from RecuperaId plus one, e.g. 41 gives 42.
                NewReg.COD_RECLAMACION_TEXTO_DOCUMENTO = new ConsultaReclamacionTextoDocumento().RecuperaId() + 1;
                int resultado = NewReg.Insert();
               
                // A result of -1 means failure; the form stays open with the user's input so it
                // can be retried.
                if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodReclamacionTextoDocumento = NewReg.COD_RECLAMACION_TEXTO_DOCUMENTO;                    
                    this.Close();                                  
                }
            }
            else if (Estado == "UPDATE")
            {
                NewReg.COD_RECLAMACION_TEXTO_DOCUMENTO = CodReclamacionTextoDocumento;                
                int resultado = NewReg.Update();

                if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodReclamacionTextoDocumento = NewReg.COD_RECLAMACION_TEXTO_DOCUMENTO;                    
                    this.Close();
                }
            }
        }
    }
}
