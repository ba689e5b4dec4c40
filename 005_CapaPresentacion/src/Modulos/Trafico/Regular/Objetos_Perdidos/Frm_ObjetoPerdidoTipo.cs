/*
 * Edits one lost-object type record as a code plus description, in insert or update mode chosen by
 * which constructor runs. Both constructors share Init, then Load reads the mode to either propose
 * the next code or fill the fields from the stored record. Accept validates both fields, builds an
 * ObjetoPerdidoTipo from them and calls Insert or Update. Only a return of 1 records the code in
 * iUltimoIdInsertado and closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public partial class Frm_ObjetoPerdidoTipo : XtraForm
    {
        private string estado;
        private int cod_objeto_perdido_tipo;
        /// <summary>
        /// Set on a successful insert or update just before closing, and left at 0 if the form is
        /// cancelled, so the caller can read it after the form closes to learn the saved code.
        /// </summary>
        public int iUltimoIdInsertado;

        public Frm_ObjetoPerdidoTipo()
        {
            Init();
            this.estado = "INSERT";
        }

        public Frm_ObjetoPerdidoTipo(int cod_objeto_perdido_tipo)
        {
            Init();
            this.estado = "UPDATE";
            this.cod_objeto_perdido_tipo = cod_objeto_perdido_tipo;
        }

        private void Init()
        {
            // InitializeComponent must run first because the utility calls below work on the
            // controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The code box is locked, so its value comes only from Load.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
            => this.Close();

        private void Frm_ObjetoPerdidoTipo_Load(object sender, EventArgs e)
        {
            ConsultaObjetoPerdidoTipo cons = new ConsultaObjetoPerdidoTipo();

            // If RecuperaId returns 12, the proposed code is 13.
            if (this.estado == "INSERT")
                this.TxtCodigo.Text = Convert.ToString(cons.RecuperaId() + 1);
            else if (this.estado == "UPDATE")
            {
                ObjetoPerdidoTipo item = cons.CargarFicha(cod_objeto_perdido_tipo);

                this.TxtCodigo.Text = Convert.ToString(cod_objeto_perdido_tipo);
                this.TxtDescripcion.Text = item.DESCRIPCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtCodigo.Name);
            lista.Add(TxtDescripcion.Name);

            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            Utilidades.MostrarWaitingForm("tGuardando");

            ObjetoPerdidoTipo item = new ObjetoPerdidoTipo();
            // The designer's MaxLength of 9 keeps this text within Int32 range, since the largest
            // value is 999999999.
            item.COD_OBJETO_PERDIDO_TIPO = Convert.ToInt32(this.TxtCodigo.Text);
            item.DESCRIPCION = this.TxtDescripcion.Text;

            if (this.estado == "INSERT")
            {
                int i = item.Insert();

                // Any result other than 1 shows an error and leaves the form open with its data,
                // so the user can retry.
                if (i == 1)
                {
                    this.iUltimoIdInsertado = item.COD_OBJETO_PERDIDO_TIPO;
                    Utilidades.CerrarWaitingForm();
                    this.Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (this.estado == "UPDATE")
            {
                int i = item.Update();

                if (i == 1)
                {
                    this.iUltimoIdInsertado = item.COD_OBJETO_PERDIDO_TIPO;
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

    }
}
