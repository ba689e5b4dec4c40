/*
 * Dialog for one expense family record. The parameterless constructor opens it in insert mode, and
 * the int constructor opens it in update mode for that code. On load, insert mode proposes the
 * next code, while update mode locks the code box and fills both boxes from the stored record.
 * Accept validates both boxes and builds a GastoFamilia from them. In insert mode it rejects a
 * code that already exists, inserts, and keeps the code in iUltimoIdInsertado; update mode calls
 * Update. Any save failure shows an error and leaves the form open.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// Ficha de un grupo (familia) de gastos. Sin código da de alta uno nuevo y deja su código en
    /// iUltimoIdInsertado; con código modifica la descripción.
    /// </summary>
    public class Frm_GastoFamilia : XtraForm
    {
        /// <summary>
        /// Stays 0 unless an insert succeeded, so a caller can read it after the dialog closes to
        /// learn the new code.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        /// <summary>
        /// Either "INSERT" or "UPDATE", fixed by the constructor used; both Load and Accept branch
        /// on it.
        /// </summary>
        private readonly string _sEstado;
        private readonly int idGastoFamilia;

        private LabelControl LblCodigo;
        private LabelControl LblDescripcion;
        public Uc_TextBox TxtCodigo;
        public Uc_TextBox TxtDescripcion;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_GastoFamilia()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        public Frm_GastoFamilia(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            idGastoFamilia = id;
        }

        /// <summary>
        /// Shared setup for both constructors; it runs first because the masks and styles need the
        /// controls InitializeComponent creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 9);
        }

        private void InitializeComponent()
        {
            this.LblCodigo = new LabelControl();
            this.LblDescripcion = new LabelControl();
            this.TxtCodigo = new Uc_TextBox();
            this.TxtDescripcion = new Uc_TextBox();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblCodigo.Location = new System.Drawing.Point(12, 15);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.Tag = "tCodigo";
            this.LblCodigo.Text = "Código";
            this.TxtCodigo.Location = new System.Drawing.Point(100, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Size = new System.Drawing.Size(80, 20);
            this.LblDescripcion.Location = new System.Drawing.Point(12, 41);
            this.LblDescripcion.Name = "LblDescripcion";
            this.LblDescripcion.Tag = "tDescripcion";
            this.LblDescripcion.Text = "Descripción";
            this.TxtDescripcion.Location = new System.Drawing.Point(100, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(280, 20);
            this.BtAceptar.Location = new System.Drawing.Point(190, 70);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Location = new System.Drawing.Point(290, 70);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(395, 108);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblCodigo, this.TxtCodigo, this.LblDescripcion, this.TxtDescripcion, this.BtAceptar, this.BtCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_GastoFamilia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tGrupos";
            this.Text = "Grupos";
            this.Load += new System.EventHandler(this.Frm_GastoFamilia_Load);
            this.ResumeLayout(false);
        }

        private void Frm_GastoFamilia_Load(object sender, EventArgs e)
        {
            ConsultaGastoFamilia consulta = new ConsultaGastoFamilia();
            if (_sEstado == "INSERT")
            {
                // If RecuperaId returns 12, the box shows 13. The user may still edit it, which is
                // why Accept checks for duplicates again.
                TxtCodigo.Text = Convert.ToString(consulta.RecuperaId() + 1);
            }
            else
            {
                // The code is locked in update mode because Accept rebuilds the record from this
                // box, so the code identifies the row to update.
                Utilidades.BloquearTxt(TxtCodigo);
                GastoFamilia ficha = consulta.CargarFicha(idGastoFamilia);
                TxtCodigo.Text = Convert.ToString(ficha.COD_GASTO_FAMILIA);
                TxtDescripcion.Text = ficha.DESCRIPCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Both boxes must pass validation before the code text goes through Convert.ToInt32.
            if (!ValidarFormularios.ValidarForm(this, new string[] { TxtCodigo.Name, TxtDescripcion.Name })) return;

            GastoFamilia ficha = new GastoFamilia();
            ficha.COD_GASTO_FAMILIA = Convert.ToInt32(TxtCodigo.Text);
            ficha.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "INSERT")
            {
                // A typed or proposed code that is already taken stops the insert before anything
                // is written.
                if (new ConsultaGastoFamilia().Existe(ficha.COD_GASTO_FAMILIA))
                {
                    Uc_MessageBox.Alert("tError", "MCodigoYaExiste", Uc_MessageBox.Tipo.Error);
                    return;
                }
                // Insert must return more than 0 to count as saved, while Update only fails on a
                // negative result, so an Update result of 0 still closes the form.
                if (ficha.Insert() <= 0) { Uc_MessageBox.Alert("tError", "MErrorAlGuardar", Uc_MessageBox.Tipo.Error); return; }
                iUltimoIdInsertado = ficha.COD_GASTO_FAMILIA;
            }
            else if (ficha.Update() < 0) { Uc_MessageBox.Alert("tError", "MErrorAlGuardar", Uc_MessageBox.Tipo.Error); return; }
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
