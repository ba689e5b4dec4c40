/*
 * A dialog that adds or edits one action record of a claim: the planned and real dates plus the
 * planned and performed action texts. The constructor chosen sets the mode. In update mode, Load
 * fills the editors from the stored record. Accept validates the required fields, copies the
 * editors into a new ReclamacionAcciones, and inserts or updates it, closing only on success.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;

using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.Modulos;
using DevExpress.Utils.Extensions;

using Capa_Presentacion.Modulos.Reclamaciones;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_Reclamacion_Accion : XtraForm
    {

        private int CodReclamacion = 0;
        /// <summary>
        /// Public so the caller can read it after the dialog closes; after a successful insert it
        /// holds the key of the new record.
        /// </summary>
        public int CodReclamacionAccion = 0;
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; Load and BtAceptar_Click branch on it.
        /// </summary>
        private string Estado = "";
        private void InitForm()
        {

            // Must run first, because the helpers below work on the controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaPrevista);
            Utilidades.AplicarMascaraFecha(TxtFechaReal);

        }
        public Frm_Reclamacion_Accion(int CodReclamacion)
        {

            InitForm();
            this.CodReclamacion = CodReclamacion;
            Estado = "INSERT";

        }
        public Frm_Reclamacion_Accion(int CodReclamacion, int CodReclamacionAccion)
        {

            InitForm();
            this.CodReclamacion = CodReclamacion;
            this.CodReclamacionAccion = CodReclamacionAccion;
            Estado = "UPDATE";

        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {

            Close();

        }

        private void Frm_Reclamacion_Accion_Load(object sender, EventArgs e)
        {

            if (Estado == "UPDATE")
            {

                ReclamacionAcciones Ficha = new ConsultaReclamacionAcciones().CargarFicha(CodReclamacion, CodReclamacionAccion);
                // Dates not later than DateTime.MinValue are not copied, so the editor stays empty
                // instead of showing that value.
                if (Ficha.FECHA_PREVISTA > DateTime.MinValue)
                    TxtFechaPrevista.DateTime = Ficha.FECHA_PREVISTA;
                TxtAccionPrevista.Text = Ficha.ACCION_PREVISTA;
                if (Ficha.FECHA_REAL > DateTime.MinValue)
                    TxtFechaReal.DateTime = Ficha.FECHA_REAL;
                TxtAccionRealizada.Text = Ficha.ACCION_REALIZADA;

            }

        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            // Required fields are passed by control name: the planned action text and the planned
            // date.
            List<string> Lista = new List<string>();
            Lista.Add(TxtAccionPrevista.Name.ToString());
            Lista.Add(TxtFechaPrevista.Name.ToString());
            // On failed validation nothing is saved and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, Lista.ToArray())) { return; }

            ReclamacionAcciones Ficha = new ReclamacionAcciones();
            Ficha.COD_RECLAMACION = CodReclamacion;
            // Only dates after DateTime.MinValue are set on the record; otherwise the field keeps
            // the record's default.
            if (TxtFechaPrevista.DateTime > DateTime.MinValue)
                Ficha.FECHA_PREVISTA = TxtFechaPrevista.DateTime;
            Ficha.ACCION_PREVISTA = TxtAccionPrevista.Text;
            if (TxtFechaReal.DateTime > DateTime.MinValue)
                Ficha.FECHA_REAL = TxtFechaReal.DateTime;
            Ficha.ACCION_REALIZADA = TxtAccionRealizada.Text;
            if (Estado == "INSERT")
            {

                int id = Ficha.Insert();
                // -1 signals failure; the form stays open after the alert so the user can retry.
                if (id == -1)
                { UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error); }
                else
                {
                    // The new key is read from Ficha, not from id.
                    CodReclamacionAccion = Ficha.COD_RECLAMACION_ACCION;
                    Close();
                }

            }
            else if (Estado == "UPDATE")
            {

                // The existing key must be set so Update targets that record.
                Ficha.COD_RECLAMACION_ACCION = CodReclamacionAccion;
                int id = Ficha.Update();
                if (id == -1)
                { UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error); }
                else
                {
                    Close();
                }

            }
        }

    }
}
