/*
 * Lets the user pick one bank for a company and saves it as a connection. The combo is filled from
 * the key-to-name dictionary when the form is first shown, inside a waiting form. Each selection
 * change shows a resized copy of that key's image. Accepting requires a selection, then inserts a
 * record with the company code, the selected key as SERVICIO and ONLINE false, and closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Frm_EmpresaConexionBancariaManual_Banco : XtraForm
    {
        private readonly Int32 _codEmpresa;
        private readonly Dictionary<string, Image> _imagenesBancos;
        private readonly Dictionary<string, string> _nombresBancos;

        /// <summary>
        /// Set to INSERT in the constructor and not changed elsewhere here, so Aceptar always takes
        /// the insert branch.
        /// </summary>
        private string estado;

        public Frm_EmpresaConexionBancariaManual_Banco(Int32 codEmpresa, Dictionary<string, Image> imagenesBancos, Dictionary<string, string> nombresBancos)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            _codEmpresa = codEmpresa;
            _imagenesBancos = imagenesBancos;
            _nombresBancos = nombresBancos;

            estado = "INSERT";

            InitForm();
        }

        private void InitForm()
        {
            CmbBanco.SelectedIndexChanged += CmbBanco_SelectedIndexChanged;
        }

        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();

            CargarComboBancos();

            Utilidades.CerrarWaitingForm();
        }

        private void CargarComboBancos()
        {
            // Clearing first keeps a repeated load from duplicating items; EditValue later yields
            // the dictionary key, which the image lookup and SERVICIO both use.
            CmbBanco.Properties.Items.Clear();

            foreach (string banco in _nombresBancos.Keys)
            {
                Utilidades.AnadirImageItemCombo(CmbBanco, _nombresBancos[banco], banco, 0);
            }
        }

        private void ActualizarBancoSeleccionado()
        {
            // With nothing selected, the preview is cleared instead of looking up a key.
            if (CmbBanco.SelectedIndex == -1)
            {
                ImgBanco.ImageOptions.Image = null;
            }
            else
            {
                string claveBanco = Convert.ToString(CmbBanco.EditValue);

                // Every key offered in the combo must also exist in the image dictionary, or this
                // indexer throws KeyNotFoundException.
                Image imagenOriginal = _imagenesBancos[claveBanco];

                // The resize helper gets a copy, not the image object held in the shared
                // dictionary.
                Image imagen = (Image)imagenOriginal.Clone();

                imagen = Utilidades.ResizeImageManteniendoAspectRatio(imagen, ImgBanco.Width, ImgBanco.Height);

                ImgBanco.ImageOptions.Image = imagen;
            }
        }

        private void Aceptar()
        {
            List<string> camposRequeridos = new List<string> { CmbBanco.Name };

            // With no bank chosen, validation fails and the form stays open without saving.
            if (!ValidarFormularios.ValidarForm(this, camposRequeridos.ToArray()))
                return;

            if (estado == "INSERT")
            {
                EmpresaConexionBancaria objEmpresaConexionBancaria = new EmpresaConexionBancaria
                {
                    COD_EMPRESA = _codEmpresa,
                    SERVICIO = Convert.ToString(CmbBanco.EditValue),
                    ONLINE = false
                };

                objEmpresaConexionBancaria.Insert();

                Close();
            }
        }

        private void Frm_EmpresaConexionBancariaManual_Banco_Shown(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CmbBanco_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualizarBancoSeleccionado();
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
