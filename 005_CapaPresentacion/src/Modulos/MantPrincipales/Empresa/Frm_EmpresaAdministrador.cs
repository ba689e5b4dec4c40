using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaAdministrador : XtraForm
    {
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        public int iUltimoIdInsertado;
        private int _codEmpresa;
        private int _codAdministrador;
        private string sEstado;

        public Frm_EmpresaAdministrador(int p_codEmpresa, int p_Administrador)
        {
            Frm_InicializarForm();
            _codEmpresa = p_codEmpresa;
            _codAdministrador = p_Administrador;
            sEstado = "UPDATE";
        }

        public Frm_EmpresaAdministrador(int p_codEmpresa)
        {
            Frm_InicializarForm();
            _codEmpresa = p_codEmpresa;
            sEstado = "INSERT";
        }

        private void Frm_EmpresaAdministrador_Load(object sender, EventArgs e)
        {
            try
            {
                if (sEstado == "UPDATE")
                {
                    ConsultaEmpresaAdministrador Consulta = new ConsultaEmpresaAdministrador();
                    EmpresaAdministrador _EmpresaEntera = Consulta.CargarFicha(_codEmpresa, _codAdministrador);
                    TxtNombre.Text = _EmpresaEntera.NOMBRE.ToString();
                    TxtNIF.Text = _EmpresaEntera.NIF.ToString();
                    TxtCargo.Text = _EmpresaEntera.CARGO.ToString();
                    var b = new byte[0];
                    b = _EmpresaEntera.FIRMA;
                    if (b != null)
                    {
                        var ms = new MemoryStream(b);
                        if (ms != null)
                            picLogo1.Image = Image.FromStream(ms);
                    }
                }
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            var _lControles = new List<string>();
            _lControles.Add(TxtNIF.Name.ToString());
            _lControles.Add(TxtNombre.Name.ToString());
            _lControles.Add(TxtCargo.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, _lControles.ToArray()))
            {
                int _numNuevoId;
                ConsultaEmpresaAdministrador InsEmpresaAdministrador = new ConsultaEmpresaAdministrador();
                _numNuevoId = InsEmpresaAdministrador.RecuperaId() + 1;
                var _EmpresaEntera = new EmpresaAdministrador();
                _EmpresaEntera.COD_EMPRESA = Convert.ToInt32(_codEmpresa);
                if (sEstado == "INSERT")
                    _EmpresaEntera.ID_PERSONA = _numNuevoId;
                else
                    _EmpresaEntera.ID_PERSONA = _codAdministrador;
                _EmpresaEntera = InsEmpresaAdministrador.CargarFicha(_codEmpresa, _EmpresaEntera.ID_PERSONA);
                _EmpresaEntera.NOMBRE = TxtNombre.Text;
                _EmpresaEntera.NIF = TxtNIF.Text;
                _EmpresaEntera.CARGO = TxtCargo.Text;
                _EmpresaEntera.FIRMA = null;
                if (picLogo1.Image != null)
                {
                    var ms = new MemoryStream();
                    picLogo1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    _EmpresaEntera.FIRMA = ms.GetBuffer();
                }

                if (sEstado == "UPDATE")
                {
                    int _Resultado = _EmpresaEntera.Update();
                    if (_Resultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = _EmpresaEntera.ID_PERSONA;
                        Close();
                    }
                }
                else
                {
                    _EmpresaEntera.COD_EMPRESA = Convert.ToInt32(_codEmpresa);
                    int _Resultado = _EmpresaEntera.Insert();
                    if (_Resultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = _EmpresaEntera.ID_PERSONA;
                        Close();
                    }
                }
            }
        }

        private void Frm_EmpresaAdministrador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                Close();
            }
        }

        private void BtEliminarImagen_Click(object sender, EventArgs e)
        {
            picLogo1.Image = null;
        }

        private void BtLogo1_Click(object sender, EventArgs e)
        {
            var _file = new OpenFileDialog();
            System.Windows.Forms.DialogResult _resul;
            _resul = _file.ShowDialog();
            if (_resul == System.Windows.Forms.DialogResult.OK)
            {
                if (Path.GetExtension(_file.FileName).ToLower() != ".jpg")
                {
                    Uc_MessageBox.Alert("MAtencion", "MFiltroAvisoSoloArchivosJPG", Uc_MessageBox.Tipo.Error);
                    return;
                }

                picLogo1.Image = Image.FromFile(_file.FileName);
            }
        }
    }
}
