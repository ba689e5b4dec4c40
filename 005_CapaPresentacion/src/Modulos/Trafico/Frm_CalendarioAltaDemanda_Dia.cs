/*
 * Edits the high-demand entry for a single calendar day. The constructor stores and shows the
 * date, picks insert or update mode by checking whether a record already exists for that date, and
 * fills the type combo. Load then shows the delete button and prefills the fields for an existing
 * day. Accept validates the combo and then inserts or updates. Delete asks for confirmation first.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico
{
    public partial class Frm_CalendarioAltaDemanda_Dia : XtraForm
    {
        /// <summary>
        /// The caller reads this after the form closes: the saved type code after Accept, empty
        /// after a delete, or the loaded code if an existing day was cancelled.
        /// </summary>
        public string tipo = string.Empty;
        private DateTime fecha;

        /// <summary>
        /// Either "INSERT" or "UPDATE". It is set only in the constructor and decides the Load
        /// prefill, whether delete is visible, and which save call runs.
        /// </summary>
        private string estado = "INSERT";

        public Frm_CalendarioAltaDemanda_Dia(DateTime fecha)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.fecha = fecha;
            LbFecha.Text = Utilidades.ObtenerDescripcionDiaDeLaSemana(fecha) + " " + Utilidades.FechaToString(fecha);

            // This check runs in the constructor so the mode is already fixed when Load reads it.
            if (new ConsultaDiaAltaDemanda().Existe(fecha))
                estado = "UPDATE";

            Utilidades.CargarComboValoresFijos(CmbTipo, ImgCombo, 0, "A", "TIPO_ALTA_DEMANDA");
        }

        private void Frm_CalendarioAltaDemanda_Dia_Load(object sender, EventArgs e)
        {
            BtBorrar.Visible = !estado.Equals("INSERT");

            if (estado.Equals("UPDATE"))
            {
                DiaAltaDemanda dia = new ConsultaDiaAltaDemanda().CargarFicha(fecha);
                tipo = dia.COD_TIPO_ALTA_DEMANDA;

                Utilidades.SeleccionarItemCombo(CmbTipo, dia.COD_TIPO_ALTA_DEMANDA);
                TxtNotas.Text = dia.NOTAS;
            }
        }

        private void BtBorrar_Click(object sender, EventArgs e)
        {
            if (!Uc_MessageBox.Confirm("tAtencion", "MEstasSeguroDeEliminarEsteRegistro"))
                return;

            DiaAltaDemanda dia = new ConsultaDiaAltaDemanda().CargarFicha(fecha);
            // A result of -1 is treated as failure, and the form stays open.
            int id = dia.Delete();

            if (id == -1)
                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MEliminadoCorrectamente", Uc_MessageBox.Tipo.Info);
                tipo = string.Empty;
                this.Close();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            // Holds the names of controls that must pass validation; here only the type combo is
            // listed.
            lista.Add(Convert.ToString(CmbTipo.Name));

            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            DiaAltaDemanda dia = new DiaAltaDemanda();

            dia.FECHA = fecha;
            dia.COD_TIPO_ALTA_DEMANDA = Convert.ToString(CmbTipo.EditValue);
            dia.NOTAS = Convert.ToString(TxtNotas.EditValue);

            int id;
            string mensaje;

            // The error message key is chosen together with the call, so a failed save reports the
            // matching operation.
            if (estado.Equals("INSERT"))
            {
                id = dia.Insert();
                mensaje = "MErrorAlInsertatRegistro";
            }
            else
            {
                id = dia.Update();
                mensaje = "MErrorAlActualizar";
            }

            if (id == -1)
                Uc_MessageBox.Alert("tError", mensaje, Uc_MessageBox.Tipo.Error);
            else
            {
                tipo = Convert.ToString(CmbTipo.EditValue);
                Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
