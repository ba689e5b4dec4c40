/*
 * Adds a driver and a linked vehicle for a given Proveedor, using the caller's open
 * SqlTransaction. On load it checks the user's permission, then proposes codes for both records.
 * On Enter or the button, Aceptar validates the two codes, checks that neither is taken, and
 * inserts the driver and then the vehicle. The outcome is reported only through
 * InsertadosCorrectamente; no commit or rollback happens here, so the caller must act on that
 * flag.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Colaboradores : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies NOMBRE, used as both the driver name and the vehicle plate, and COD_PROVEEDOR
        /// for the vehicle.
        /// </summary>
        private Capa_Negocio.Proveedor pro;

        /// <summary>
        /// Passed to every query and insert, so the code lookups see rows that this transaction has
        /// not yet committed.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction trans;

        /// <summary>
        /// Stays false, its default, unless both inserts return 1; closing the form any other way
        /// leaves it false.
        /// </summary>
        public bool InsertadosCorrectamente;

        public Frm_Colaboradores(Capa_Negocio.Proveedor p, System.Data.SqlClient.SqlTransaction trans)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            pro = p;
            this.trans = trans;
        }

        private void Frm_Colaboradores_Load(object sender, EventArgs e)
        {
            // Closing inside Load still ends the form, but the flag is set first so the caller
            // reads a definite failure.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.ColaboradoresAltaPersonal))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAColaboradores", Uc_MessageBox.Tipo.Warning);
                InsertadosCorrectamente = false;
                Close();
            }
            else
            {
                ConsultaVehiculo consultaVehiculo = new ConsultaVehiculo();
                consultaVehiculo.TRANS = trans;
                // Proposes the next code, e.g. RecuperaId 41 gives 42; the user may overwrite it.
                TxtCodVehiculo.Text = (consultaVehiculo.RecuperaId() + 1).ToString();
                ConsultaConductor consultaConductor = new ConsultaConductor();
                consultaConductor.TRANS = trans;
                TxtCodConductor.Text = (consultaConductor.RecuperaId() + 1).ToString();
            }
        }

        private void Frm_Colaboradores_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape and Return even while a text box has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                InsertadosCorrectamente = false;
                Close();
            }
            else if (e.KeyCode == Keys.Return)
                Aceptar();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            int codVehiculo, codConductor;
            // A code that is not an integer gets no message; the field is just focused and
            // selected.
            if (!int.TryParse(TxtCodVehiculo.Text, out codVehiculo))
            {
                TxtCodVehiculo.Focus();
                TxtCodVehiculo.SelectAll();
                return;
            }
            if (!int.TryParse(TxtCodConductor.Text, out codConductor))
            {
                TxtCodConductor.Focus();
                TxtCodConductor.SelectAll();
                return;
            }
            ConsultaVehiculo consultaVehiculo = new ConsultaVehiculo();
            consultaVehiculo.TRANS = trans;
            // The driver code is checked only once the vehicle code is free.
            if (consultaVehiculo.Existe(codVehiculo))
            {
                Uc_MessageBox.Alert("tAlerta", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                TxtCodVehiculo.Focus();
                TxtCodVehiculo.SelectAll();
            }
            else
            {
                ConsultaConductor consultaConductor = new ConsultaConductor();
                consultaConductor.TRANS = trans;
                if (consultaConductor.Existe(codConductor))
                {
                    Uc_MessageBox.Alert("tAlerta", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    TxtCodConductor.Focus();
                    TxtCodConductor.SelectAll();
                }
                else
                {
                    int inserta;
                    Capa_Negocio.Conductor conductor = new Capa_Negocio.Conductor();
                    conductor.TRANS = trans;
                    conductor.COD_CONDUCTOR = codConductor;
                    conductor.NOMBRE = pro.NOMBRE;
                    conductor.TIPO = "C";
                    conductor.COD_CONDUCTOR_TIPO = 1;

                    // The driver goes in first because the vehicle stores its COD_CONDUCTOR; any
                    // result other than 1 counts as failure.
                    inserta = conductor.Insert();
                    if (inserta != 1)
                    {
                        InsertadosCorrectamente = false;
                        Close();
                        return;
                    }
                    Capa_Negocio.Vehiculo vehiculo = new Capa_Negocio.Vehiculo();
                    vehiculo.TRANS = trans;
                    vehiculo.COD_VEHICULO = codVehiculo;
                    vehiculo.MATRICULA = pro.NOMBRE;
                    vehiculo.TIPO = "C";
                    vehiculo.COD_CONDUCTOR = conductor.COD_CONDUCTOR;
                    vehiculo.COD_PROVEEDOR = pro.COD_PROVEEDOR;
                    vehiculo.ESTADO = "A";
                    vehiculo.COD_VEHICULO_TIPO = 1;
                    inserta = vehiculo.Insert();
 
                    // If this fails, the driver row already exists in the transaction, so the
                    // caller must roll back on a false flag.
                    if (inserta != 1)
                    {
                        InsertadosCorrectamente = false;
                        Close();
                        return;
                    }
                    InsertadosCorrectamente = true;
                    Close();
                }
            }
        }

    }
}
