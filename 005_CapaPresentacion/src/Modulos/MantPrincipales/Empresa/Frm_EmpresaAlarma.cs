using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaAlarma : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// "INSERT" or "UPDATE", chosen by constructor; IdAlarma is only set and used in UPDATE.
        /// </summary>
        private string Estado;
        private int CodEmpresa;
        private int IdAlarma;

        public Frm_EmpresaAlarma(int CodEmpresa)
        {
            InitForm();
            this.CodEmpresa = CodEmpresa;
            this.Estado = "INSERT";
        }
        public Frm_EmpresaAlarma(int CodEmpresa, int IdAlarma)
        {
            InitForm();
            this.CodEmpresa = CodEmpresa;
            this.IdAlarma = IdAlarma;
            this.Estado = "UPDATE";
        }

        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }
        
        private void Frm_EmpresaAlarma_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                // New alarms start active.
                this.ChkEstado.Checked = true;
            }
            else if (Estado == "UPDATE")
            {
                ConsultaEmpresaAlarma Consulta = new ConsultaEmpresaAlarma();
                EmpresaAlarma Registro = Consulta.CargarFicha(CodEmpresa,IdAlarma);
                TxtFecha.DateTime = Registro.FECHA;
                TxtDescripcion.Text = Registro.DESCRIPCION;
                ChkEstado.Checked = Registro.ESTADO;
            }
        }
        private void BtCancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void BtAceptar_Click(System.Object sender, System.EventArgs e)
        {
            //Comprobar que todos los campos obligatorios están informados
            List<string> VControles = new List<string>();
            VControles.Add(TxtFecha.Name.ToString());
            VControles.Add(TxtDescripcion.Name.ToString());
            // On failed validation the dialog stays open with the user's input intact.
            if (!ValidarFormularios.ValidarForm(this, VControles.ToArray())) return;

            // Built fresh from the controls rather than from the loaded record, so every field
            // must be assigned here.
            EmpresaAlarma Registro = new EmpresaAlarma();
            Registro.COD_EMPRESA = CodEmpresa;
            Registro.FECHA = TxtFecha.DateTime;
            Registro.DESCRIPCION = TxtDescripcion.Text;
            Registro.ESTADO = ChkEstado.Checked;
            
            if (Estado == "INSERT")
            {
                int idInsertado = Registro.Insert();
                // -1 signals a failed save; the dialog stays open so the user can retry.
                if (idInsertado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
            else if (Estado == "UPDATE")
            {
                // Only updates carry the existing id; inserts leave it unset.
                Registro.ID_ALARMA = IdAlarma;
                int idModificado = Registro.Update();
                if (idModificado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
        }
    }
}
