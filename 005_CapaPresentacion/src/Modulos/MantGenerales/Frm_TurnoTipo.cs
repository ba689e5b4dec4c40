/*
 * Edits one shift-type record: the parameterless constructor opens the form in insert mode and the
 * int constructor in update mode for that code. On load, insert mode proposes the next code, while
 * update mode fills the code, description and color from the stored record. Accept validates the
 * form, writes the record with Insert or Update, and on success stores the code in
 * iUltimoIdInsertado and closes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_TurnoTipo : XtraForm
    {
        #region Inicialización
        /// <summary>
        /// Set to the saved code only after a successful insert or update; otherwise it keeps its
        /// default of 0, so the caller can read it after the form closes.
        /// </summary>
        public int iUltimoIdInsertado;
        private string estado = "";
        private int codTurnoTipo;



        // Sin parámetro --> INSERT
        public Frm_TurnoTipo()
        {
            // The mode must be set before Init, because Init reads it to decide whether to lock
            // the code field.
            this.estado = "INSERT";
            Init();
        }
        // Con parámetro --> UPDATE
        public Frm_TurnoTipo(int codTurnoTipo)
        {
            this.estado = "UPDATE";
            this.codTurnoTipo = codTurnoTipo;
            Init();

        }

        private void Init()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);

            if (this.estado == "UPDATE") Utilidades.BloquearTxt(TxtCodigo);
        }
        #endregion Inicialización

        #region Eventos

        private void Frm_TurnoTipo_Load(object sender, EventArgs e)
        {
            ConsultaTurnoTipo tTT = new ConsultaTurnoTipo();

            // For example, if RecuperaId returns 14, the proposed code is "15"; uniqueness is only
            // checked later, on save, through Existe.
            if (estado == "INSERT") TxtCodigo.Text = Convert.ToString(tTT.RecuperaId() + 1);
            else if (estado == "UPDATE")
            {
                TurnoTipo oTurnoTipo = tTT.CargarFicha(codTurnoTipo);

                TxtCodigo.Text = Convert.ToString(oTurnoTipo.COD_TURNO_TIPO);
                TxtDescripcion.Text = oTurnoTipo.DESCRIPCION;
                // COLOR holds the ARGB integer as a string, as written by ToArgb on save, so it is
                // parsed back into a Color here.
                TxtColor.Color = Color.FromArgb(Convert.ToInt32(oTurnoTipo.COLOR));
            }
        }

        // Botón GUARDAR
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lValores = new List<string>()
            { Convert.ToString(TxtCodigo.Name),
              Convert.ToString(TxtDescripcion.Name)
            };

            if (!Utiles.ValidarFormularios.ValidarForm(this, lValores.ToArray())) return;

            TurnoTipo oTurnoTipo = new TurnoTipo();
            ConsultaTurnoTipo cTT = new ConsultaTurnoTipo();

            int iCodTurnoTipo = Convert.ToInt32(TxtCodigo.EditValue);

            // The stored record is loaded first, so any fields this form does not edit keep their
            // current values before the three below are overwritten.
            if (estado == "UPDATE") oTurnoTipo = cTT.CargarFicha(iCodTurnoTipo);

            oTurnoTipo.COD_TURNO_TIPO = iCodTurnoTipo;
            oTurnoTipo.DESCRIPCION = Convert.ToString(TxtDescripcion.EditValue);
            oTurnoTipo.COLOR = Convert.ToString(TxtColor.Color.ToArgb());

            if (estado == "INSERT")
            {
                // A duplicate code shows an alert and returns, so the form stays open for
                // correction.
                if (cTT.Existe(iCodTurnoTipo))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo",
                    Tipo.Error);
                    return;
                }

                oTurnoTipo.PERMITIR_ELIMINAR = true;
                int iResultado = oTurnoTipo.Insert();

                // -1 marks a failed insert; the form stays open so the user can retry.
                if (iResultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro",
                    Uc_MessageBox.Tipo.Error);

                else
                {
                    iUltimoIdInsertado = iCodTurnoTipo;
                    this.Close();
                }
            }
            else if (estado == "UPDATE")
            {
                int iResultado = oTurnoTipo.Update();

                if (iResultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro",
                    Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = iCodTurnoTipo;
                    this.Close();
                }
            }
        }

        private void Frm_TurnoTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Eventos
    }
}
