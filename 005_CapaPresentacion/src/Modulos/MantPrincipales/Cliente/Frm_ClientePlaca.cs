/*
 * Edits one plate entry of a customer in a small dialog that runs in update mode when built with a
 * plate code and in insert mode otherwise. In update mode Load fills the name and default checkbox
 * from the business layer. On accept the name is validated and saved through the business object,
 * the plate is marked as default if the box is checked, and its code is left in iUltimoIdInsertado
 * before the form closes. Load errors are not shown here; they are kept in sErrorAlCargar,
 * prefixed by sOrigenError.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_ClientePlaca : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Plate code for the caller after closing; stays 0 if the form is cancelled or saving
        /// fails.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        private int _codCliente;
        private int _codPlaca;
        /// <summary>
        /// Set once by a constructor to "UPDATE" or "INSERT"; every check compares against
        /// "UPDATE", so any other value behaves as insert.
        /// </summary>
        private string sEstado;
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        /// <summary>
        /// InitializeComponent runs first so the controls exist when the form is passed to the
        /// language and focus helpers.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        //Primer constructor, usado si estamos actualizando un registro existente
        public Frm_ClientePlaca(int p_Cliente, int p_Placa)
        {
            Frm_InicializarForm();

            _codCliente = p_Cliente;
            _codPlaca = p_Placa;
            sEstado = "UPDATE"; //Es modo actualizar registro
        }

        //Segund constructor, usado si estamos insertando un registro nuevo
        public Frm_ClientePlaca(int p_Cliente)
        {
            Frm_InicializarForm();

            _codCliente = p_Cliente;
            sEstado = "INSERT"; //Es modo insertar registro
        }

        private void Frm_ClientePlaca_Load(object sender, EventArgs e)
        {
            try
            {
                //Si estamos modificando un registro existente, cargar los datos del mismo.
                if (sEstado.Equals("UPDATE"))
                {
                    ConsultaClientePlaca Consulta_Negocio = new ConsultaClientePlaca();
                    // Any exception here, including a null record reaching DESCRIPCION, is caught
                    // below and the form still opens with empty fields.
                    ClientePlaca Objeto_Negocio = Consulta_Negocio.CargarFicha(_codCliente, _codPlaca);

                    //Cargar la info desde un objeto hacia el control
                    TxtNombre.Text = Objeto_Negocio.DESCRIPCION.ToString();

                    ChkPlacaPredeterminada.Checked = Objeto_Negocio.POR_DEFECTO;
                }
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }


        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Controles que desean validarse antes de continuar en el alta de registros
            List<string> sControles = new List<string>();
            sControles.Add(TxtNombre.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, sControles.ToArray()))
                return;

            ClientePlaca Objeto_Negocio = new ClientePlaca();
            Objeto_Negocio.COD_CLIENTE = Convert.ToInt32(_codCliente);
            Objeto_Negocio.DESCRIPCION = TxtNombre.Text;

            if (sEstado.Equals("UPDATE"))
                Objeto_Negocio.COD_PLACA = Convert.ToInt32(_codPlaca);

            if (sEstado.Equals("UPDATE"))
            {
                int iRetorno = Objeto_Negocio.Update();
                // -1 signals failure: the alert is shown and the form stays open so the user can
                // retry or cancel.
                if (iRetorno == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Only a checked box makes a call; unchecked, this form changes nothing about
                    // which plate is default.
                    if (ChkPlacaPredeterminada.Checked)
                        Objeto_Negocio.EstablecerPlacaPorDefecto();

                    iUltimoIdInsertado = Objeto_Negocio.COD_PLACA;
                    this.Close();
                }
            }
            else //Modo Insert
            {
                int iRetorno = Objeto_Negocio.Insert();
                if (iRetorno == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new code is fetched by a separate query after the insert and set before
                    // EstablecerPlacaPorDefecto and iUltimoIdInsertado read it.
                    Objeto_Negocio.COD_PLACA = new ConsultaClientePlaca().RecuperaId();

                    if (ChkPlacaPredeterminada.Checked)
                        Objeto_Negocio.EstablecerPlacaPorDefecto();

                    iUltimoIdInsertado = Objeto_Negocio.COD_PLACA;
                    this.Close();
                }
            }
        }

        private void Frm_ClienteReferencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape reaches this handler even with focus in the text box because the designer sets
        /// KeyPreview.
        /// </summary>
        private void Frm_ClientePlaca_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }
    }
}
