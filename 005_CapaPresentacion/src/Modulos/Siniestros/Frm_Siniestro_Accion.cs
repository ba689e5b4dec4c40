/*
 * Shows a dialog that creates or edits one action record for the claim code it is given, holding a
 * planned date and text and an actual date and text. The constructor that is used sets Estado to
 * INSERT or UPDATE. In UPDATE mode, Load fetches the stored record with
 * ConsultaSiniestroAcciones.CargarFicha and fills the four editors. Aceptar checks that the
 * planned text and date are filled in, copies the editors into a SiniestroAcciones, and calls
 * Insert or Update. The form closes unless that call returns -1, in which case an error alert is
 * shown and the form stays open.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro_Accion : DevExpress.XtraEditors.XtraForm
    {
        #region Locales

        private int CodSiniestro;
        private int CodSiniestroAcciones;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; with any other value,
        /// both Load and BtAceptar_Click do nothing.
        /// </summary>
        private string Estado;

        #endregion Locales

        #region Constructor
        
        /// <summary>
        /// InitializeComponent has to run first so the controls exist before the language, focus
        /// style and date masks are applied to them.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaPrevista);
            Utilidades.AplicarMascaraFecha(TxtFechaReal);
        }

        public Frm_Siniestro_Accion(int CodSiniestro)
        {
            InitForm();
            this.CodSiniestro = CodSiniestro;
            this.Estado = "INSERT";
        }

        /// <summary>
        /// Only this constructor sets CodSiniestroAcciones; in INSERT mode it stays 0 and is never
        /// sent.
        /// </summary>
        public Frm_Siniestro_Accion(int CodSiniestro, int CodSiniestroAcciones)
        {
            InitForm();
            this.CodSiniestro = CodSiniestro;
            this.CodSiniestroAcciones = CodSiniestroAcciones;
            this.Estado = "UPDATE";
        }
        #endregion Constructor

        #region Eventos

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Eventos

        private void Frm_Siniestro_Accion_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            { 
            }
            else if (Estado == "UPDATE")
            {
                var sa = new ConsultaSiniestroAcciones();
                var c = sa.CargarFicha(CodSiniestro, CodSiniestroAcciones);

                // A stored date that is not later than DateTime.MinValue counts as empty, so the
                // editor is left blank instead of showing that minimum date.
                if (c.FECHA_PREVISTA > DateTime.MinValue) TxtFechaPrevista.DateTime = c.FECHA_PREVISTA;
                TxtAccionPrevista.Text = c.ACCION_PREVISTA;

                if (c.FECHA_REAL > DateTime.MinValue) TxtFechaReal.DateTime = c.FECHA_REAL;
                TxtAccionRealizada.Text = c.ACCION_REALIZADA;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Obligatorios
            List<string> MandatoryFields = new List<string>();
            MandatoryFields.Add(TxtAccionPrevista.Name.ToString());
            MandatoryFields.Add(TxtFechaPrevista.Name.ToString());

            // Required fields are identified by control Name; if validation fails, the handler
            // returns and nothing is saved.
            if (!ValidarFormularios.ValidarForm(this, MandatoryFields.ToArray()))
                return;


            //Obtenemos los datos del formulario
            var gc = new SiniestroAcciones();
            gc.COD_SINIESTRO = CodSiniestro;
            // The date is copied only when it is later than DateTime.MinValue; otherwise the
            // property keeps whatever default SiniestroAcciones gives it.
            if (TxtFechaPrevista.DateTime > DateTime.MinValue) gc.FECHA_PREVISTA = TxtFechaPrevista.DateTime;
            gc.ACCION_PREVISTA = TxtAccionPrevista.Text;


            if (TxtFechaReal.DateTime > DateTime.MinValue) gc.FECHA_REAL = TxtFechaReal.DateTime;
            gc.ACCION_REALIZADA = TxtAccionRealizada.Text;

            if (Estado == "INSERT")
            {
                //Lo añadimos en la BD
                var x = gc.Insert();

                // A result of -1 means the insert failed; the form stays open so the user can try
                // again.
                if (x == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                { 
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                // Update needs the record key, which only UPDATE mode has.
                gc.COD_SINIESTRO_ACCIONES = CodSiniestroAcciones;
                var x = gc.Update();

                //Comprobamos si el registro ha sido actualizado correctamente o no
                if (x == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                { 
                    this.Close();
                }
            }
        }                
    }
}
