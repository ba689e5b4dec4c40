/*
 * Edits one training record for a driver in a dialog. The one-argument constructor opens it empty
 * for a new record, and the two-argument one marks it for editing so that Load fills the fields
 * from CargarFicha. The _sEstado string set by the constructors decides what Load does and whether
 * Aceptar calls Update or Insert. Aceptar validates the fields and copies them into a
 * ConductorFormacion; a -1 result shows an error and keeps the form open, and any other result
 * closes it.
 */
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorFormacion : DevExpress.XtraEditors.XtraForm
    {
        public void Frm_InicializarForm()
        {
            // InitializeComponent must run first, because the style and mask calls below work on
            // the controls it creates.
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtHoras, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            Utilidades.AplicarMascaraFecha(TxtFechaHasta);
        }

        public int codConductor;
        /// <summary>
        /// Stays 0 in insert mode until a successful Insert assigns it from RecuperaId.
        /// </summary>
        public int idFormacion;
        public string _sEstado;
        public Frm_ConductorFormacion(int codConductor)
        {
            Frm_InicializarForm();
            // Load and BtAceptar_Click compare this value exactly against "INSERT" and "UPDATE";
            // any other value makes them skip loading and saving.
            _sEstado = "INSERT";
            this.codConductor = codConductor;
            Utilidades.AplicarIdiomaFormulario(this);
        }
        public Frm_ConductorFormacion(int codConductor, int idFormacion)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.codConductor = codConductor;
            this.idFormacion = idFormacion;
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void Frm_ConductorFormacion_Load(object sender, EventArgs e)
        {
            ConsultaConductorFormacion consulta = new ConsultaConductorFormacion();


            if (_sEstado == "INSERT")
            {

            }
            else if (_sEstado == "UPDATE")
            {
                ConductorFormacion formacion = consulta.CargarFicha(codConductor, idFormacion);


                TxtTitulo.Text = formacion.TITULO;
                TxtCentroEducativo.Text = formacion.CENTRO;
                // DateTime.MinValue is treated as no date, so the editor stays empty instead of
                // showing that minimum date.
                if (formacion.FECHA_INI != DateTime.MinValue)
                    TxtFechaDesde.DateTime = formacion.FECHA_INI;
                if (formacion.FECHA_FIN != DateTime.MinValue)
                    TxtFechaHasta.DateTime = formacion.FECHA_FIN;
                TxtHoras.Text = Convert.ToString(formacion.HORAS);
            }


        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            // ValidarForm is given control names, not the controls themselves; if it returns
            // false, nothing is saved and the form stays open.
            List<string> lista = new List<string>();
            lista.Add(TxtTitulo.Name.ToString());
            lista.Add(TxtCentroEducativo.Name.ToString());
            lista.Add(TxtFechaDesde.Name.ToString());
            lista.Add(TxtFechaHasta.Name.ToString());
            lista.Add(TxtHoras.Name.ToString());


            if (!ValidarFormularios.ValidarForm(this, lista.ToArray())) return;


            ConductorFormacion formacion = new ConductorFormacion();
            ConsultaConductorFormacion consulta = new ConsultaConductorFormacion();

            formacion.COD_CONDUCTOR = codConductor;
            formacion.ID_FORMACION = idFormacion;
            formacion.TITULO = TxtTitulo.Text;
            formacion.CENTRO = TxtCentroEducativo.Text;
            // An empty date editor leaves FECHA_INI unassigned; otherwise the value is turned into
            // a string and parsed back to a DateTime.
            if (TxtFechaDesde.EditValue != null)
                formacion.FECHA_INI = Convert.ToDateTime(Convert.ToString(TxtFechaDesde.EditValue));
            if (TxtFechaHasta.EditValue != null)
                formacion.FECHA_FIN = Convert.ToDateTime(Convert.ToString(TxtFechaHasta.EditValue));
            // Empty or non-numeric text makes Convert.ToInt32 throw here.
            formacion.HORAS = Convert.ToInt32(TxtHoras.Text);


            if (_sEstado == "UPDATE")
            {
                int resp = formacion.Update();

                // Only -1 counts as failure; any other result closes the dialog.
                if (resp == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                int resp = formacion.Insert();
                if (resp == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                else
                {
                    // After the insert, the public idFormacion holds the id that RecuperaId
                    // returns for this driver.
                    idFormacion = consulta.RecuperaId(codConductor);

                    this.Close();
                }
            }


        }
    }
}
