/*
 * Dialog for creating or editing a conductor-type record with a numeric code and a description.
 * The parameterless constructor puts it in INSERT mode, and Load proposes a code one above
 * RecuperaId(). The int constructor puts it in UPDATE mode, keeps that code in iUltimoIdInsertado,
 * and Load locks the code box and fills both fields from CargarFicha. Accept validates, sets the
 * delete flag, then calls Update or Insert, and on success stores the saved code in
 * iUltimoIdInsertado before closing.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ConductorTipo : DevExpress.XtraEditors.XtraForm
    {
        //Variable Funcionalidad  
        string Estado;

        //VARIABLE QUE ALMACENA EL ULTIMO ID INSERTADO PARA EDITAR
        public int iUltimoIdInsertado = -1;

        // CARGA INICIAL DEL FORMULARIO
        private void InitForm()
        {
            // Must run first, because the Utilidades calls below work on the controls it creates.
            InitializeComponent(); //InicializarComponentes
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }  

        //CONSTRUCTOR FORMULARIO
        public Frm_ConductorTipo()
        {
            InitForm();
            // Estado selects the branch taken in both Load and Accept.
            Estado = "INSERT";
        }

        //CONSTRUCTOR FORMULARIO EDITAR
        public Frm_ConductorTipo(int CodConductorTipo)
        {
            InitForm();
            Estado = "UPDATE";//ESTABLECEMOS EL ESTADO DEL FORMULARIO
            this.iUltimoIdInsertado = CodConductorTipo;
        }

        // METODOS DEL FORMULARIO
        private void Frm_ConductorTipo_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                // Proposes the value RecuperaId returns plus one; for example, 7 gives 8.
                TxtCodigo.Text = (new ConsultaConductorTipo().RecuperaId() + 1).ToString();
            }

            if (Estado == "UPDATE")
            {
                // The code is locked in edit mode so the key of the loaded record cannot be
                // changed.
                Utilidades.BloquearTxt(TxtCodigo);
                ConductorTipo cFunciones = new ConsultaConductorTipo().CargarFicha(iUltimoIdInsertado);
                TxtCodigo.Text = cFunciones.COD_CONDUCTOR_TIPO.ToString(); 
                TxtDescripcion.Text = cFunciones.DESCRIPCION;                            
            }
        }

        // CERRAR
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> sControlesOb = new List<string>();
            sControlesOb.Add(TxtCodigo.Name.ToString());
            sControlesOb.Add(TxtDescripcion.Name.ToString());            

            // Both code and description are required; if validation fails, nothing is saved.
            if (!ValidarFormularios.ValidarForm(this, sControlesOb.ToArray())) { return; }

            // Codes 1, 2 and 20 are stored with PERMITIR_ELIMINAR "N" and every other code with
            // "S"; for example, 20 gives N and 21 gives S.
            List<int> aConductores = new List<int>() { 1, 2, 20 };
            //INSTANCIAMOS LA CLASE ACCESO A DATOS
            ConsultaConductorTipo cAccesoDatos = new ConsultaConductorTipo();
            // The record from CargarFicha is the base in both modes; its code and description are
            // overwritten below.
            ConductorTipo ConductorTipo = cAccesoDatos.CargarFicha(this.iUltimoIdInsertado);

            ConductorTipo.COD_CONDUCTOR_TIPO = Convert.ToInt32(TxtCodigo.Text);
            ConductorTipo.DESCRIPCION = TxtDescripcion.Text;

            if (aConductores.Contains(ConductorTipo.COD_CONDUCTOR_TIPO)) ConductorTipo.PERMITIR_ELIMINAR = "N";
            else ConductorTipo.PERMITIR_ELIMINAR = "S";


            if (Estado == "UPDATE")
            {
                int iRetorno = ConductorTipo.Update();
                // A return of -1 means failure, and the form stays open so the user can retry.
                if (iRetorno == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);                    
                }
                else
                {
                    this.iUltimoIdInsertado = ConductorTipo.COD_CONDUCTOR_TIPO;
                    this.Close();
                }

            }
            else if (Estado == "INSERT")
            {                
                // Only inserts check for a duplicate code, because updates keep the locked
                // existing code.
                if (cAccesoDatos.Existe(ConductorTipo.COD_CONDUCTOR_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int iRetorno = ConductorTipo.Insert();
                if (iRetorno == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    this.iUltimoIdInsertado = ConductorTipo.COD_CONDUCTOR_TIPO;
                    this.Close();
                }
            }
        }
    }
}
