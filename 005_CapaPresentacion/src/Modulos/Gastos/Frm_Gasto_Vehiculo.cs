/*
 * Dialog that links one vehicle and an amount to a given expense and company, either adding a new
 * link or editing an existing one. The constructor used sets estado to "INSERT" or "UPDATE", and
 * that string then decides what loading, vehicle lookup and saving do. On load, edit mode locks
 * the vehicle code and fills the fields from the stored record, while add mode lets the user pick
 * a vehicle by typing its code, pressing F3 or using the search button. Accept checks the required
 * fields, rejects a zero amount, asks for confirmation when the vehicle belongs to another
 * company, then inserts or updates and closes only when the call returns 1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Globales
        /// <summary>
        /// Compared as a literal string: only "INSERT" and "UPDATE" are acted on by the load,
        /// lookup and save code.
        /// </summary>
        public string estado;

        public int codGasto;
        public int codEmpresa;
        /// <summary>
        /// In add mode this stays 0 until Accept copies the typed code into it.
        /// </summary>
        public int codVehiculo;
        #endregion

        #region Constructores
        public Frm_Gasto_Vehiculo(int COD_GASTO, int COD_EMPRESA)
        {
            estado = "INSERT";

            codGasto = COD_GASTO;
            codEmpresa = COD_EMPRESA;
            Init();
        }

        public Frm_Gasto_Vehiculo(int COD_GASTO, int COD_EMPRESA, int COD_VEHICULO)
        {
            estado = "UPDATE";

            codGasto = COD_GASTO;
            codEmpresa = COD_EMPRESA;
            codVehiculo = COD_VEHICULO;
            Init();
        }

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because the calls after
        /// it work on the controls it creates.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDescVehiculo);
            Utilidades.AplicarMascaraEntero(TxtCodVehiculo);
            Utilidades.AplicarMascaraImporte(TxtImporte);
        }
        #endregion

        #region Load
        private void Frm_Gasto_Vehículo_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion

        #region Carga Datos
        /// <summary>
        /// Nothing is loaded in add mode, so the fields start empty.
        /// </summary>
        private void CargarDatos()
        {
            ConsultaGastoVehiculo consulta = new ConsultaGastoVehiculo();
            if (estado == "UPDATE")
            {
                // Locking the code in edit mode keeps the vehicle part of the record being updated
                // unchanged, since Accept rebuilds codVehiculo from this box.
                Utilidades.BloquearTxt(TxtCodVehiculo);

                GastoVehiculo gastoVehiculo = consulta.CargarFicha(codGasto, codEmpresa, codVehiculo);
                TxtCodVehiculo.Text = Convert.ToString(gastoVehiculo.COD_VEHICULO);
                // The description box shows the vehicle's MATRICULA, read from the vehicle record
                // rather than from the expense link.
                TxtDescVehiculo.Text = Convert.ToString(new ConsultaVehiculo().CargarFicha(codVehiculo).MATRICULA);
                TxtImporte.Text = Convert.ToString(gastoVehiculo.IMPORTE);
            }
        }
        #endregion

        #region Buscar Vehiculo

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarVehiculo();
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            BuscarVehiculo();
        }

        /// <summary>
        /// Works only in add mode; an empty sCodigo from the lookup form means nothing was chosen,
        /// so both boxes keep their values.
        /// </summary>
        private void BuscarVehiculo()
        {
            if (estado == "INSERT")
            {
                MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa frm_CodPostLupa = new MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa();
                frm_CodPostLupa.ShowDialog();
                if (frm_CodPostLupa.sCodigo != String.Empty)
                {
                    TxtCodVehiculo.Text = Convert.ToString(frm_CodPostLupa.sCodigo);
                    TxtDescVehiculo.Text = Convert.ToString(frm_CodPostLupa.sDescripcion);
                }
            }
        }

        /// <summary>
        /// An empty code just clears the description; otherwise the text is parsed as an int and
        /// looked up. An unknown code shows an error, clears both boxes and puts focus back, so the
        /// user has to enter a valid code or leave it blank.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit tText = (TextEdit)sender;
            if (tText.Text != String.Empty)
            {
                int iCodigo = Convert.ToInt32(tText.Text);

                ConsultaVehiculo consulta = new ConsultaVehiculo();

                if (consulta.Existe(iCodigo))
                {
                    Vehiculo vehiculo = consulta.CargarFicha(iCodigo);
                    TxtDescVehiculo.Text = Convert.ToString(vehiculo.MATRICULA);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    tText.Text = String.Empty;
                    TxtDescVehiculo.Text = String.Empty;
                    tText.Focus();
                }
            }
            else
                TxtDescVehiculo.Text = String.Empty;
        }

        /// <summary>
        /// Opens the vehicle's own record form as a modal dialog; does nothing while the code box
        /// is empty.
        /// </summary>
        private void BtAbrirVehiculo_Click(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text != String.Empty)
            {
                MantPrincipales.Vehiculo.Frm_Vehiculo frm_ficha = new MantPrincipales.Vehiculo.Frm_Vehiculo(Convert.ToInt32(TxtCodVehiculo.EditValue));
                frm_ficha.ShowDialog();
            }
        }

        #endregion
        #region Botones
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> initList = new List<string>();
            initList.Add(TxtCodVehiculo.Name);
            initList.Add(TxtImporte.Name);
            // Only the code and amount boxes are passed as required fields.
            if (!ValidarFormularios.ValidarForm(this, initList.ToArray())) return;

            // Each early return and each insert or update result below closes this waiting form
            // again.
            Utilidades.MostrarWaitingForm();

            decimal importe = Convert.ToDecimal(TxtImporte.Text);

            // For example, an entered amount of "0" converts to 0m and stops here with an error.
            if (importe == 0)
            {
                Uc_MessageBox.Alert("tError", "MElImporteNoPuedeSer0", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
                return;
            }

            codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
            //PARA CONTROLAR SI EL VEHICULO QUE SELECCIONAN ES DE LA EMPRESA DEL GASTO

            var vehiculo = new ConsultaVehiculo().CargarFicha(codVehiculo);
            // A vehicle belonging to another company is accepted only if the user confirms.
            if(vehiculo.COD_EMPRESA != codEmpresa)
            {
                var preguntar = Uc_MessageBox.Confirm("tAtencion", "MLaEmpresaDelVehiculoSeleccionadoEsDistintaALaEmpresaDelGastoQuiereContinuar");
                if (!preguntar)
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }


            GastoVehiculo gastoVehiculo = new GastoVehiculo();
            gastoVehiculo.COD_GASTO = codGasto;
            gastoVehiculo.COD_EMPRESA = codEmpresa;
            gastoVehiculo.COD_VEHICULO = codVehiculo;
            gastoVehiculo.IMPORTE = importe;

            if (estado == "INSERT")
            {
                ConsultaGastoVehiculo consulta = new ConsultaGastoVehiculo();
                // The duplicate check runs only for inserts and uses the expense, company and
                // vehicle codes together.
                if (consulta.Existe(codGasto, codEmpresa, codVehiculo))
                {
                    Uc_MessageBox.Alert("tError", "MEsteVehiculoYaEstaAsignadoAlGasto", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
                else
                {
                    int insert = gastoVehiculo.Insert();
                    // Only a result of 1 counts as success; any other value keeps the form open so
                    // the user can try again.
                    if (insert == 1)
                    {
                        Utilidades.CerrarWaitingForm();
                        Close();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                        Utilidades.CerrarWaitingForm();
                    }
                }
            }
            else if (estado == "UPDATE")
            {
                int update = gastoVehiculo.Update();
                if (update == 1)
                {
                    Utilidades.CerrarWaitingForm();
                    Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

    }
}
