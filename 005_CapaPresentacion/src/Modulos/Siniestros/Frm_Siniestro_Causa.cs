/*
 * Edits one claim-cause record in a dialog with two modes: the parameterless constructor sets
 * insert mode, and the int constructor sets update mode and stores the record key. On load, insert
 * mode proposes the next code as the stored id plus one, while update mode fills both boxes from
 * the loaded record. Accept checks the description, saves through the record's Insert or Update,
 * and closes only when that call returns 1.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro_Causa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; Load and BtAceptar_Click compare against these exact
        /// strings, so any other value makes both of them do nothing.
        /// </summary>
        private string estado;
        private int cod_siniestro_causa;

        public Frm_Siniestro_Causa()
        {
            Init();
            estado = "INSERT";
        }

        public Frm_Siniestro_Causa(int cod_siniestro_causa)
        {
            Init();
            estado = "UPDATE";
            this.cod_siniestro_causa = cod_siniestro_causa;
        }

        /// <summary>
        /// Both constructors call this. InitializeComponent must run first, because the helper
        /// calls that follow work on the controls it creates.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            //Aplicar Idioma
            Utilidades.AplicarIdiomaFormulario(this);
            //Aplicar Estilo
            Utilidades.EstiloFocus(this);
            //Inicializar codigo
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        private void Frm_Siniestro_Causa_Load(object sender, EventArgs e)
        {
            ConsultaSiniestroCausa Consulta_SiniestroC = new ConsultaSiniestroCausa();

            //Obtener el código de la Causa
            if (this.estado == "INSERT")
            {
                // For example, if RecuperaId returns 14, the proposed code shown is 15.
                TxtCodigo.Text = Convert.ToString(Consulta_SiniestroC.RecuperaId() + 1);
            }
            else if (this.estado == "UPDATE")
            {
                SiniestroCausa S_Causa = Consulta_SiniestroC.CargarFicha(cod_siniestro_causa);
                TxtCodigo.Text = Convert.ToString(S_Causa.COD_SINIESTRO_CAUSA);
                TxtDescripcion.Text = S_Causa.DESCRIPCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validar Formulario
            List<String> l = new List<String>();
            l.Add(TxtDescripcion.Name);         
            // Only TxtDescripcion is passed to the validator. If the check fails, the method
            // returns before the waiting form is shown.
            if (!ValidarFormularios.ValidarForm(this, l.ToArray())) return;

            Utilidades.MostrarWaitingForm("tGuardando");

            SiniestroCausa Siniestro_Causa = new SiniestroCausa();
            Siniestro_Causa.COD_SINIESTRO_CAUSA = Convert.ToInt32(TxtCodigo.Text);
            Siniestro_Causa.DESCRIPCION = TxtDescripcion.Text;

            if (this.estado == "INSERT")
            { 

                int respuestaSiniestroCausa = Siniestro_Causa.Insert();

                if (respuestaSiniestroCausa == 1)
                {
                    // Keeps the saved code in the field after a successful insert.
                    cod_siniestro_causa = Siniestro_Causa.COD_SINIESTRO_CAUSA;
                    Utilidades.CerrarWaitingForm();
                    this.Close();
                }
                else
                {
                    // The form stays open after the alert, so the user can change the data and
                    // press Accept again.
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (this.estado == "UPDATE")
            {
                // In update mode the key comes from the constructor argument, not from the code
                // box text.
                Siniestro_Causa.COD_SINIESTRO_CAUSA = cod_siniestro_causa;

                int respuestaSiniestroCausa = Siniestro_Causa.Update();

                if (respuestaSiniestroCausa == 1)
                {
                    Utilidades.CerrarWaitingForm();
                    this.Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }
    }
}
