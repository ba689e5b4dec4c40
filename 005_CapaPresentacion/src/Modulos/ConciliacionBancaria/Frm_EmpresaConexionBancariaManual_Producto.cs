/*
 * Edits one product, a description and an IBAN, under a company's bank connection. The shorter
 * constructor selects INSERT with record id 0, and the other selects UPDATE with the given id. In
 * UPDATE mode, Load fills both text boxes from the stored record. Accept reloads the record by
 * company, connection and id, copies the text boxes into it, marks it ENLAZADO, then inserts or
 * updates it and closes only on a result of 1 or more.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Frm_EmpresaConexionBancariaManual_Producto : XtraForm
    {
        private readonly Int32 _codEmpresa;
        private readonly Int32 _codEmpresaConexionBancaria;

        /// <summary>
        /// Public, so a caller can read the id the form worked on; in INSERT mode it stays 0 in the
        /// code shown.
        /// </summary>
        public Int32 idRegistro;
        private string estado;

        public Frm_EmpresaConexionBancariaManual_Producto(Int32 codEmpresa, Int32 codEmpresaConciliacionBancaria)
        {
            InitForm();

            _codEmpresa = codEmpresa;
            _codEmpresaConexionBancaria = codEmpresaConciliacionBancaria;

            idRegistro = 0;
            estado = "INSERT";
        }

        public Frm_EmpresaConexionBancariaManual_Producto(Int32 codEmpresa, Int32 codEmpresaConciliacionBancaria, Int32 idRegistro)
        {
            InitForm();

            _codEmpresa = codEmpresa;
            _codEmpresaConexionBancaria = codEmpresaConciliacionBancaria;

            this.idRegistro = idRegistro;
            estado = "UPDATE";
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void LoadDatos()
        {
            if (estado == "UPDATE")
            {
                var objEmpresaConexionBancariaProducto = new ConsultaEmpresaConexionBancariaProducto().CargarFicha(_codEmpresa, _codEmpresaConexionBancaria, idRegistro);

                TxtDescripcion.Text = objEmpresaConexionBancariaProducto.DESCRIPCION;
                TxtIban.Text = objEmpresaConexionBancariaProducto.IBAN;
            }
        }

        private void Aceptar()
        {
            // In INSERT mode this asks for id 0, so CargarFicha must still return a non-null
            // object, since its fields are set directly below.
            EmpresaConexionBancariaProducto objEmpresaConexionBancariaProducto = new ConsultaEmpresaConexionBancariaProducto().CargarFicha(_codEmpresa, _codEmpresaConexionBancaria, idRegistro);

            objEmpresaConexionBancariaProducto.DESCRIPCION = TxtDescripcion.Text;
            objEmpresaConexionBancariaProducto.IBAN = TxtIban.Text;
            objEmpresaConexionBancariaProducto.ENLAZADO = true;
            // PRODUCTO copies the IBAN just typed, so both hold the same text.
            objEmpresaConexionBancariaProducto.PRODUCTO = objEmpresaConexionBancariaProducto.IBAN;

            if (estado == "INSERT")
            {
                // Only a new record gets the owning company and connection codes; an update keeps
                // those of the loaded record.
                objEmpresaConexionBancariaProducto.COD_EMPRESA = _codEmpresa;
                objEmpresaConexionBancariaProducto.COD_EMPRESA_CONEXION_BANCARIA = _codEmpresaConexionBancaria;

                Int32 result = objEmpresaConexionBancariaProducto.Insert();

                // A result below 1 leaves the form open with the entered values, and no message is
                // shown here.
                if (result >= 1)
                    Close();
            }
            else
            {
                Int32 result = objEmpresaConexionBancariaProducto.Update();

                if (result >= 1)
                    Close();
            }
        }

        private void Frm_EmpresaConexionBancariaManual_Producto_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
