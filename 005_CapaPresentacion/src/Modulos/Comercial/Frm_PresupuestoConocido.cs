/*
 * Lets the user create or edit one PresupuestoConocido record, a numeric code plus a description,
 * in a small dialog. The constructor that runs picks the mode: the parameterless one inserts and
 * the id overload updates. On load, insert mode proposes the next code and update mode fills both
 * fields from the stored record. Accept checks that both fields are filled, builds a
 * PresupuestoConocido and calls Update, or Existe then Insert. Only a successful save copies the
 * code into the public iUltimoIdInsertado and closes the form; otherwise it stays 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoConocido : XtraForm
    {
        /// <summary>
        /// Load and Accept compare this with the exact strings "INSERT" and "UPDATE", so any other
        /// value makes both do nothing.
        /// </summary>
        private string _sEstado;
        public int iUltimoIdInsertado;
        private int id;


        public string sOrigenError;

        /// <summary>
        /// Both constructors call this, and InitializeComponent must come first so the controls
        /// exist before language and focus styling are applied.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();
        }
        public Frm_PresupuestoConocido(int id) // UPDATE
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.id = id;
            // In update mode the code is the key of the record being edited, so it is locked
            // against changes.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        public Frm_PresupuestoConocido() // INSERT
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        private void Frm_PresupuestoConocido_Load(object sender, EventArgs e)
        {
            ConsultaPresupuestoConocido consulta = new ConsultaPresupuestoConocido();
 
            if (_sEstado == "INSERT")
            {
                // For example, if RecuperaId returns 41 the proposed code is 42. The user may
                // still edit it, so Accept checks Existe before inserting.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString(); 
            }
            else if (_sEstado == "UPDATE")
            {
                PresupuestoConocido pre = consulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(pre.COD_CONOCIDO);
                TxtDescripcion.Text = pre.DESCRIPCION;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Construir array con los nombres de las txt o les box...
            List<string> txt = new List<string>();

            txt.Add(TxtCodigo.Name.ToString());
            txt.Add(TxtDescripcion.Name.ToString());

            //Comprovar que que esten enplenadas...
            if (!(ValidarFormularios.ValidarForm(this, txt.ToArray()))) return;

            // The code text is parsed with thousands separators allowed to match the n0 numeric
            // mask. For example, "1,234" in an en-US culture gives 1234.
            PresupuestoConocido pre = new PresupuestoConocido();
            ConsultaPresupuestoConocido consulta = new ConsultaPresupuestoConocido();
        
            //Le paso a la clase los valores correspondientes...
            pre.COD_CONOCIDO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            pre.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "UPDATE") // UPDATE
            {
                int numFilasAfectadas = pre.Update();
                // Only -1 counts as failure. Any other count, including 0 rows, closes the form as
                // saved.
                if (numFilasAfectadas == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = pre.COD_CONOCIDO;
                    Close();
                }
            }
            else if (_sEstado == "INSERT") // INSERT
            {
                if (consulta.Existe(pre.COD_CONOCIDO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int numFilasAfectadas = pre.Insert();
                    if (numFilasAfectadas == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = pre.COD_CONOCIDO;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler even while a text box has
        /// focus.
        /// </summary>
        private void Frm_PresupuestoConocido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
