/*
 * Lets the user add or edit the amount assigned to a driver within an expense, for a given
 * expense, company and driver code. The constructor used sets estado to "INSERT" or "UPDATE", and
 * both then call Init. On Load, UPDATE mode fills the fields from the stored record and locks the
 * driver code. In INSERT mode the driver is chosen by typing a code, pressing F3 or using the
 * search button. Accept checks the required fields, rejects a zero amount, rejects a driver
 * already on the expense when inserting, and closes the form only when Insert or Update returns 1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_Conductor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode string compared by exact text against "INSERT" and "UPDATE"; any other value makes
        /// CargarDatos, BuscarConductor and BtAceptar_Click skip their mode-specific branches.
        /// </summary>
        public string estado;
        public int COD_GASTO;
        public int COD_EMPRESA;
        /// <summary>
        /// Set only by the UPDATE constructor; in INSERT mode it stays 0 until Accept reads it from
        /// TxtCodConductor.
        /// </summary>
        public int COD_CONDUCTOR;

        public Frm_Gasto_Conductor(int COD_GASTO, int COD_EMPRESA)
        {
            this.estado = "INSERT";
            this.COD_GASTO = COD_GASTO;
            this.COD_EMPRESA = COD_EMPRESA;
            Init();
        }

        public Frm_Gasto_Conductor(int COD_GASTO, int COD_EMPRESA, int COD_CONDUCTOR)
        {
            this.estado = "UPDATE";
            this.COD_GASTO = COD_GASTO;
            this.COD_EMPRESA = COD_EMPRESA;
            this.COD_CONDUCTOR = COD_CONDUCTOR;
            Init();
        }

        // iniciar
        private void Init()
        {
            // Must run first, because every utility call that follows acts on the controls it
            // creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            //BloquearTextBox
            Utilidades.BloquearTxt(TxtDescConductor);

            Utilidades.AplicarMascaraEntero(TxtCodConductor);

            //MaskImporte
            Utilidades.AplicarMascaraImporte(TxtImporte);
        }


        private void Frm_Gasto_Conductor_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }


        /// <summary>
        /// Cargar datos del formulario en modo UPDATE
        /// </summary>
        private void CargarDatos()
        {
            ConsultaGastoConductor consulta = new ConsultaGastoConductor();

            // INSERT mode loads nothing, so the fields start empty.
            if (estado == "UPDATE")
            {

                // Locked so that the code read back from this field on Accept is the same driver
                // whose record is loaded here.
                Utilidades.BloquearTxt(TxtCodConductor);

                Capa_Negocio.GastoConductor gastoConductor = consulta.CargarFicha(COD_GASTO, COD_EMPRESA, COD_CONDUCTOR);


                TxtCodConductor.Text = Convert.ToString(gastoConductor.COD_CONDUCTOR);

                // The name comes from a second query using the constructor's driver code, not the
                // code returned in gastoConductor.
                TxtDescConductor.Text = Convert.ToString(new ConsultaConductor().CargarFicha(COD_CONDUCTOR).NOMBRE);

                TxtImporte.Text = Convert.ToString(gastoConductor.IMPORTE);
            }

        }


        /// <summary>
        /// Buscar Conductor desde el control
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarConductor();
            }
        }



        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }



        /// <summary>
        /// Buscar Conductor desde el formulario lupa
        /// </summary>
        private void BuscarConductor()
        {
            // Search only works in INSERT mode; in UPDATE the driver code is fixed, so F3 and the
            // search button do nothing.
            if (estado == "INSERT")
            {
                Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Lupa lupaConductor = new MantPrincipales.Conductor.Frm_Conductor_Lupa();
                lupaConductor.ShowDialog();

                // An empty sCodigo means the lookup closed without a selection, and the current
                // fields are left unchanged.
                if (lupaConductor.sCodigo != string.Empty)
                {
                    TxtCodConductor.Text = Convert.ToString(lupaConductor.sCodigo);
                    TxtDescConductor.Text = Convert.ToString(lupaConductor.sDescripcion);

                }
            }
        }



        /// <summary>
        /// Evento que carga la descripción del conductor en el TxtDesc,
        /// y en el caso de que el conductor no exista, limpia el TxtCodigo y lo setea.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;

            // An empty code clears the description and skips the query.
            if (textEdit.Text != string.Empty)
            {
                // The field has an integer mask, so the non-empty text is parsed as the driver
                // code.
                int COD_CONDUCTOR = Convert.ToInt32(textEdit.Text);

                ConsultaConductor consulta = new ConsultaConductor();

                if (consulta.Existe(COD_CONDUCTOR))
                {
                    Capa_Negocio.Conductor conductor = consulta.CargarFicha(COD_CONDUCTOR);
                    TxtDescConductor.Text = Convert.ToString(conductor.NOMBRE);
                }
                else
                {
                    // For an unknown code, both fields are cleared and focus goes back to the
                    // code, so the user cannot leave a code that has no matching description.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    textEdit.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;
                    textEdit.Focus();
                }

            }
            else
                TxtDescConductor.Text = string.Empty;

        }

        private void BtAbrirConductor_Click(object sender, EventArgs e)
        {
            // Does nothing when no code is entered; otherwise it opens the driver record for the
            // code's EditValue as a modal dialog.
            if (TxtCodConductor.Text != string.Empty)
            {
                MantPrincipales.Conductor.Frm_Conductor frmConductor = new MantPrincipales.Conductor.Frm_Conductor(Convert.ToInt32(TxtCodConductor.EditValue));
                frmConductor.ShowDialog();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controls = new List<string>();
            controls.Add(TxtCodConductor.Name);
            controls.Add(TxtImporte.Name);

            // Returns before the waiting form appears when either named control fails validation.
            if (!ValidarFormularios.ValidarForm(this, controls.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();

            decimal importe = Convert.ToDecimal(TxtImporte.Text);
            // A zero amount is rejected and the form stays open. For example, an entry of 0 shows
            // MElImporteNoPuedeSer0 and nothing is saved.
            if (importe == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MElImporteNoPuedeSer0", UserControls.Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                // Taken from the field, so in UPDATE mode this is the locked code loaded in
                // CargarDatos.
                COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);

                Capa_Negocio.GastoConductor gastoConductor = new Capa_Negocio.GastoConductor();
                gastoConductor.COD_GASTO = COD_GASTO;
                gastoConductor.COD_EMPRESA = COD_EMPRESA;
                gastoConductor.COD_CONDUCTOR = COD_CONDUCTOR;
                gastoConductor.IMPORTE = importe;

                if (estado == "INSERT")
                {
                    ConsultaGastoConductor consulta = new ConsultaGastoConductor();
                    // Only inserts check for a duplicate; a driver can be assigned to a given
                    // expense and company once.
                    if (consulta.Existe(COD_GASTO, COD_EMPRESA, COD_CONDUCTOR))
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MEsteConductorYaEstaAsignadoAlGasto", UserControls.Uc_MessageBox.Tipo.Error);
                        Utilidades.CerrarWaitingForm();
                    }
                    else
                    {
                        int resultado = gastoConductor.Insert();
                        // Only a result of exactly 1 counts as success; any other value shows an
                        // error and keeps the form open so the user can try again.
                        if (resultado == 1)
                        {
                            Utilidades.CerrarWaitingForm();
                            this.Close();
                        }
                        else
                        {
                            UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                            Utilidades.CerrarWaitingForm();
                        }
                    }
                        
                }
                else if (estado == "UPDATE")
                {
                    // Writes the amount from the field for the same expense, company and driver
                    // key; a result other than 1 keeps the form open.
                    int resultado = gastoConductor.Update();
                    if (resultado == 1)
                    {
                        Utilidades.CerrarWaitingForm();
                        this.Close();
                    }
                    else
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
