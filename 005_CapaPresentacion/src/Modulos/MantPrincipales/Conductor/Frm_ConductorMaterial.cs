/*
 * Edits one material record for a conductor: the constructor chosen sets the mode, INSERT for a
 * new record or UPDATE for an existing one identified by conductor code and material id. On load,
 * UPDATE mode fills the editors from the business layer, while INSERT mode only defaults the date
 * to now. Accept validates the required fields, copies the editors into a ConductorMaterial and
 * calls Update or Insert. On success it stores the record id in iUltimoIdInsertado for the caller
 * and closes. A template picker can prefill description and notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorMaterial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; Load and Accept branch
        /// on it, so any other value makes both skip their work.
        /// </summary>
        private string _sEstado;
        public string sOrigenError;

        /// <summary>
        /// Stays 0 when the form closes without a successful save.
        /// </summary>
        public int iUltimoIdInsertado;
        public int iCodConductor;
        public int iIdMaterial;

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because the styling,
        /// language and date-mask helpers act on the controls it creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaRetorno);
            sOrigenError = GetType().ToString();
        }

        public Frm_ConductorMaterial(int codConductor)
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            iCodConductor = codConductor;
        }

        public Frm_ConductorMaterial(int codConductor, int idMaterial)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            iCodConductor = codConductor;
            iIdMaterial = idMaterial;
        }

        private void Frm_Conductor_Load(object sender, EventArgs e)
        {
            var consulta = new Capa_Negocio.ConsultaConductorMaterial();
            if (_sEstado == "INSERT")
            {
                TxtFecha.DateTime = DateTime.Now;
            }
            else if (_sEstado == "UPDATE")
            {
                var datos = consulta.CargarFicha(iCodConductor, iIdMaterial);
                TxtDescripcion.Text = datos.DESCRIPCION;
                // DateTime.MinValue marks an absent date, so the editor is left empty instead of
                // showing that value.
                if (datos.FECHA != DateTime.MinValue) TxtFecha.DateTime = datos.FECHA;
                if (datos.FECHA_RETORNO != DateTime.MinValue) TxtFechaRetorno.DateTime = datos.FECHA_RETORNO;
                TxtNotas.Text = datos.NOTAS;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            var consulta = new Capa_Negocio.ConsultaConductorMaterial();
            var datos = new Capa_Negocio.ConductorMaterial();

            List<string> lista = new List<string>();
            // Required controls are passed by Name, and ValidarForm's result decides whether
            // saving continues.
            lista.Add(TxtDescripcion.Name.ToString());
            lista.Add(TxtFecha.Name.ToString());
            if (!Utiles.ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            datos.COD_CONDUCTOR = iCodConductor;
            datos.ID_MATERIAL = iIdMaterial;
            datos.DESCRIPCION = TxtDescripcion.Text;
            if (TxtFecha.EditValue != null)
                datos.FECHA = Convert.ToDateTime(Convert.ToString(TxtFecha.DateTime));
            if (TxtFechaRetorno.EditValue != null)
                datos.FECHA_RETORNO = Convert.ToDateTime(Convert.ToString(TxtFechaRetorno.DateTime));
            datos.NOTAS = TxtNotas.Text;

            if (_sEstado == "UPDATE")
            {
                int iResultado = datos.Update();
                if (iResultado == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = datos.ID_MATERIAL;
                    Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                int iResultado = datos.Insert();
                if (iResultado == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new id is read back through RecuperaId for this conductor rather than
                    // taken from the insert's result.
                    iUltimoIdInsertado = consulta.RecuperaId(iCodConductor);
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtImportarMaterial_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Modulos.MantGenerales.Frm_PrecargarPlantilla_Material frm = new Capa_Presentacion.Modulos.MantGenerales.Frm_PrecargarPlantilla_Material();
            frm.ShowDialog();
            // A template id of -1 means nothing was chosen, so the fields are left untouched.
            if (frm.material.ID_PLANTILLA_MATERIAL == -1)
                return;
            TxtDescripcion.Text = frm.material.DESCRIPCION;
            TxtNotas.Text = frm.material.NOTAS;
        }
    }
}
