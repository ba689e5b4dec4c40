/*
 * Lets the user add or edit one witness record tied to a claim code. The constructor chosen sets
 * Estado to "INSERT" or "UPDATE", and both the Load handler and the accept button branch on that
 * value. On load in update mode the record is fetched by claim and witness codes and copied into
 * the text boxes. On accept, the required name field is validated, a fresh SiniestroTestigo is
 * filled from every box and inserted or updated, and the form closes only when the call does not
 * return -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.UserControls;
using System.Data.SqlClient;

using System.Data.OleDb;
using Capa_Negocio;
using Capa_Negocio.Documentos;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro_Testigo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first so the language and focus-style utilities find the
        /// form's controls already created.
        /// </summary>
        private void InitForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
        }


        #region "Contructores"
        /// <summary>
        /// Creation mode: no witness code is set, so CodSiniestroTestigo keeps its default of 0.
        /// </summary>
        public Frm_Siniestro_Testigo(int CodSiniestro)
        {
            this.InitForm();

            this.CodSiniestro = CodSiniestro;
            Estado = "INSERT";
        }

        /// <summary>
        /// Edit mode: both codes identify the existing witness that Load will read.
        /// </summary>
        public Frm_Siniestro_Testigo(int CodSiniestro, int CodSiniestroTestigo)
        {
            this.InitForm();

            this.CodSiniestro = CodSiniestro;
            this.CodSiniestroTestigo = CodSiniestroTestigo;
            Estado = "UPDATE";
        }
        #endregion

        private int CodSiniestro;
        public int CodSiniestroTestigo;
        /// <summary>
        /// Only "INSERT" and "UPDATE" are tested; any other value makes Load and the accept button
        /// do nothing.
        /// </summary>
        private string Estado;

        // ******************************************
        // ******************************************
        // FUNCIONES
        // ******************************************
        // ******************************************


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // ******************************************
        // ******************************************
        // EVENTOS
        // ******************************************
        // ******************************************

        private void Frm_Siniestro_Testigo_Load(object sender, System.EventArgs e)
        {
            // In insert mode the boxes stay empty for new data.
            if (Estado == "INSERT")
            {
            }
            else if (Estado == "UPDATE")
            {
                // Both codes are passed, since the witness code is looked up within its claim.
                SiniestroTestigo ST = new Capa_Negocio.ConsultaSiniestroTestigo().CargarFicha(CodSiniestro, CodSiniestroTestigo);
                TxtNombre.Text = ST.NOMBRE;
                TxtDireccion.Text = ST.DIRECCION;
                TxtPoblacion.Text = ST.POBLACION;
                TxtTelefono.Text = ST.TELEFONO;
                TxtMovil.Text = ST.MOVIL;
                TxtFax.Text = ST.FAX;
                TxtMail.Text = ST.MAIL;
                TxtNIF.Text = ST.DNI;
                TxtObservaciones.Text = ST.OBSERVACIONES;
            }

        }

        private void BtCancelar_Click(object sender, System.EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }

        private void BtAceptar_Click(object sender, System.EventArgs e)
        {
            List<string> lstControles = new List<string>();
            // Only the name box is listed as required for validation.
            lstControles.Add(TxtNombre.Name.ToString());

            // If validation fails the handler stops here and the form stays open.
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, lstControles.ToArray()))
                return;


            // A new object is built from the boxes on every click, so cleared boxes are saved as
            // empty values.
            SiniestroTestigo ST = new Capa_Negocio.SiniestroTestigo();
            ST.COD_SINIESTRO = CodSiniestro;
            ST.NOMBRE = TxtNombre.Text;
            ST.DIRECCION = TxtDireccion.Text;
            ST.POBLACION = TxtPoblacion.Text;
            ST.TELEFONO = TxtTelefono.Text;
            ST.MOVIL = TxtMovil.Text;
            ST.FAX = TxtFax.Text;
            ST.MAIL = TxtMail.Text;
            ST.DNI = TxtNIF.Text;
            ST.OBSERVACIONES = TxtObservaciones.Text;

            if (Estado == "INSERT")
            {
                // actualizamos y comprobamos error
                int ok = ST.Insert();
                // -1 signals failure; the form stays open so the user can retry, and any other
                // result closes it.
                if (ok == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                // The witness code is set only here, so the update targets the record loaded at
                // start.
                ST.COD_SINIESTRO_TESTIGO = CodSiniestroTestigo;

                // actualizamos y comprobamos error
                int ok = ST.Update();
                if (ok == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {

                    this.Close();
                }
            }
        }
    }
}
