/*
 * Edits one reference entry of a customer in a small dialog, in update mode when built with a
 * reference code and insert mode otherwise. Load fills the name from the business layer in update
 * mode, then, if the current company has access to the CLIENTE_REFERENCIA_ALFANUM module, limits
 * the name box to integers of at most four characters. Accept validates the name, calls Update or
 * Insert, and on success stores COD_REFERENCIA in iUltimoIdInsertado and closes; Escape and Cancel
 * close without saving.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_ClienteReferencia : DevExpress.XtraEditors.XtraForm
    {
        public int iUltimoIdInsertado = 0;
        private int _codCliente;
        private int _codReferencia;
        /// <summary>
        /// Set by the constructor to "UPDATE" or "INSERT"; Load and accept both branch on it.
        /// </summary>
        private string sEstado;
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }
       
        //Primer constructor, usado si estamos actualizando un registro existente
        public Frm_ClienteReferencia(int p_Cliente, int p_Referencia)
        {
            Frm_InicializarForm();

            _codCliente = p_Cliente;
            _codReferencia = p_Referencia;
            sEstado = "UPDATE"; //Es modo actualizar registro
        }

        //Segund constructor, usado si estamos insertando un registro nuevo
        public Frm_ClienteReferencia(int p_Cliente)
        {
            Frm_InicializarForm();

            _codCliente = p_Cliente;
            sEstado = "INSERT"; //Es modo insertar registro
        }

        private void Frm_ClienteReferencia_Load(object sender, EventArgs e)
        {
            try
            {
                //Si estamos modificando un registro existente, cargar los datos del mismo.
                if (sEstado.Equals("UPDATE"))
                {
                    ConsultaClienteReferencia Consulta_Negocio = new ConsultaClienteReferencia();
                    ClienteReferencia Objeto_Negocio = Consulta_Negocio.CargarFicha(_codCliente, _codReferencia);

                    //Cargar la info desde un objeto hacia el control
                    TxtNombre.Text = Objeto_Negocio.DESCRIPCION.ToString();
                }
            }
            catch (Exception ex)
            {
                // Load errors are not shown; they are kept for the caller as sOrigenError followed
                // by the exception message.
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }

            // Outside the try, so the mask is applied even if loading the record failed. With
            // access, MaxLength drops from the designer's 150 to 4, so typing 12345 stops at 1234.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.CLIENTE_REFERENCIA_ALFANUM, Globals.ID_COMPANY))
            {
                Utilidades.AplicarMascaraNumerico(TxtNombre, Utilidades.TIPO_CAMPOSNUMERICO.TIPO_ENTERO);
                TxtNombre.Properties.MaxLength = 4;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Controles que desean validarse antes de continuar en el alta de registros
            List<string> sControles = new List<string>();
            // Only TxtNombre is passed by name to the validator; a false result leaves the form
            // open with nothing saved.
            sControles.Add(TxtNombre.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, sControles.ToArray()))
                return;

            ClienteReferencia Objeto_Negocio = new ClienteReferencia();
            Objeto_Negocio.COD_CLIENTE = Convert.ToInt32(_codCliente);
            Objeto_Negocio.DESCRIPCION = TxtNombre.Text;

            if(sEstado.Equals("UPDATE"))
                Objeto_Negocio.COD_REFERENCIA = Convert.ToInt32(_codReferencia);

            if (sEstado.Equals("UPDATE"))
            {
                int iRetorno = Objeto_Negocio.Update();
                // -1 means the save failed: an alert is shown, the form stays open and
                // iUltimoIdInsertado keeps its value.
                if (iRetorno == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = Objeto_Negocio.COD_REFERENCIA;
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
                    iUltimoIdInsertado = Objeto_Negocio.COD_REFERENCIA;
                    this.Close();
                }
            }
        }

        private void Frm_ClienteReferencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape reaches this handler even with focus in the text box because the designer
            // sets KeyPreview.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
