/*
 * Edits one vehicle rental contract, either a new one or a stored one picked by number and type,
 * and keeps the company, administrator, vehicle and tenant boxes in step with business-layer
 * lookups. _sEstado holds INSERT or UPDATE: the constructor sets it, LoadDatos fills the form from
 * it on Load, and a first successful save switches it to UPDATE and reloads. The combo's TEMPORAL
 * or INDEFINIDO value becomes the code AT or AI, which queries, saves and documents need along
 * with the number. Lookups cascade: a vehicle sets its company, and a company selects its only
 * administrator. The bottom tabs handle attached documents and vehicle delivery and return.
 */
using Capa_Presentacion.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel
{
    public partial class Frm_ContratosNorteRel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to the contract number after a successful save, and to idContrato on cancel, so code
        /// outside the form can read which contract was handled. It stays 0 if the form is closed
        /// any other way before one of those paths runs.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Number of the contract being edited. It is 0 on a new form until the first successful
        /// insert sets it from the code box.
        /// </summary>
        public int idContrato;
        /// <summary>
        /// Display form of the contract type, as held in the combo: TEMPORAL or INDEFINIDO.
        /// </summary>
        public string tipoContrato = "TEMPORAL";
        /// <summary>
        /// Short type code passed to the database layer: AT for TEMPORAL, AI for INDEFINIDO, and
        /// empty for any other type given to the edit constructor.
        /// </summary>
        public string tipoContratoBD = "AT";
        /// <summary>
        /// Either INSERT or UPDATE. It decides whether LoadDatos shows defaults or a stored record,
        /// whether changing the combo proposes a new number, and whether BtAceptar inserts or
        /// updates.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Company code of the loaded contract. BtAceptar compares the company box against it to
        /// tell whether the company was changed. It stays 0 for a new contract, so any company
        /// entered then counts as changed.
        /// </summary>
        public int codigoEmpresa;
        public int anyo;
        public int mes;
        public int dia;
        /// <summary>
        /// CargarDatosDocumentos stores an exception message here instead of showing it.
        /// </summary>
        private string sErrorAlCargar;
        private bool contratoCerrado = false;
        /// <summary>
        /// When true, ModificarDocumento returns without opening the document editor.
        /// </summary>
        public bool SoloLectura = false;
        List<string> lista = new List<string>();

        public string sSerieFact;

        /// <summary>
        /// Builds the controls and then applies the setup both constructors share: translated
        /// captions, focus styling, locked display boxes and input masks. The masks and locks must
        /// come after InitializeComponent, because the editors exist only from then on.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // These boxes show generated or looked-up values, so the user does not type into them.
            Utilidades.BloquearTxt(TxtCodigoContrato);
            Utilidades.BloquearTxt(TxtAutorizacionAdministrativa);
            Utilidades.BloquearTxt(TxtDescVehiculo);
            Utilidades.BloquearTxt(TxtEmpresaAdministradorNombre);
            Utilidades.BloquearTxt(TxtEmpresaDesc);

            // Code boxes get a numeric mask. The Convert.ToInt32 calls on their text later in the
            // form depend on it.
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodEmpresa, 20);
            Utilidades.AplicarMascaraNumerico(TxtIdPersona, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodigoContrato, 20);

            // Prices, VAT and deposit get an amount mask. Kilometre counts get whole numbers with
            // thousands separators, and seats get plain whole numbers.
            Utilidades.AplicarMascaraImporte(TxtPrecioDia);
            Utilidades.AplicarMascaraImporte(TxtPrecioKmExcedido);
            Utilidades.AplicarMascaraImporte(TxtIva);
            Utilidades.AplicarMascaraImporte(TxtFianzaImporte);
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmInicial);
            Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmFinal);
            Utilidades.AplicarMascaraEntero(TxtVehiculoPlazas);
        }


        /// <summary>
        /// New-contract mode, starting as a TEMPORAL contract with code AT. LoadDatos works out the
        /// proposed number.
        /// </summary>
        public Frm_ContratosNorteRel()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            tipoContrato = "TEMPORAL";
            tipoContratoBD = "AT";

        }

        /// <summary>
        /// Edit mode for the stored contract with this number and type. The combo is locked, since
        /// the type together with the number selects the record that is loaded and saved.
        /// </summary>
        public Frm_ContratosNorteRel(int id_contrato, string tipo_contrato)
        {
            Frm_InicializarForm();
            Utilidades.BloquearTxt(CmbContrato);
            _sEstado = "UPDATE";
            this.idContrato = id_contrato;
            this.tipoContrato = tipo_contrato;
            // Maps the display type to the database code. An unknown type leaves tipoContratoBD
            // empty, so later loads are made with an empty type code.
            if (tipoContrato == "TEMPORAL")
            {
                tipoContratoBD = "AT";
            }
            else if (tipoContrato == "INDEFINIDO")
            {
                tipoContratoBD = "AI";
            }
            else
            {
                tipoContratoBD = string.Empty;
            }
        }

        /// <summary>
        /// LoadDatos is called again after the first successful insert, so all filling lives there
        /// rather than in this handler.
        /// </summary>
        private void Frm_ContratosNorteRel_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }


        /// <summary>
        /// Fills the form according to _sEstado. For a new contract it proposes the next number for
        /// the current type and sets defaults. For a stored one it enables the document and
        /// delivery tabs and printing, loads the attached documents and copies every stored field
        /// into its box. It is called from Load and again after the first successful insert.
        /// </summary>
        private void LoadDatos()
        {
            Capa_Negocio.Consulta_Contratos_NorteRel Consulta = new Capa_Negocio.Consulta_Contratos_NorteRel();
            // Puts the current type into the combo before either branch, so that
            // SeleccionarItemCombo below sees the right value.
            CmbContrato.EditValue = tipoContrato;
            if (_sEstado == "INSERT")
            {
                Utilidades.SeleccionarItemCombo(CmbContrato, CmbContrato.EditValue.ToString());
                int iSiguienteCodigo;
                // The proposed number is whatever RecuperaId returns for the type code plus one;
                // for example, 57 gives 58.
                iSiguienteCodigo = Consulta.RecuperaId(tipoContratoBD);

                TxtCodigoContrato.Text = Convert.ToString(iSiguienteCodigo + 1);
                CmbContrato.EditValue = "TEMPORAL";
                // New contracts default to a VAT value of 21, a deposit of 0 and today's contract
                // date.
                TxtIva.Text = Convert.ToString(21);
                TxtFianzaImporte.Text = Convert.ToString(0);
                dateEditContrato.DateTime = DateTime.Now;
                // Printing, documents and delivery all work on a stored contract number, so they
                // stay off until the first save.
                BtContrato.Enabled = false;
                xtraTabPageEntregaVehiculo.PageEnabled = false;
                xtraTabPageDocAdjunto.PageEnabled = false;
            }
            else
            if (_sEstado == "UPDATE")
            {
                // A stored contract can have documents attached and its delivery recorded, so
                // those tabs and the print button are enabled and the document grid is filled.
                xtraTabPageDocAdjunto.PageEnabled = true;
                BtContrato.Enabled = true;
                xtraTabPageEntregaVehiculo.PageEnabled = true;
                PestanaDocumento(idContrato, tipoContratoBD);

                // lblPrecioDia and lblPrecioMes share one position on the form. Only one is shown,
                // so the price box reads as a day price for TEMPORAL and a month price for
                // INDEFINIDO. The type code is also set again here.
                if (tipoContrato == "TEMPORAL")
                {
                    tipoContratoBD = "AT";
                    lblPrecioDia.Visible = true;
                    lblPrecioMes.Visible = false;
                }
                else if (tipoContrato == "INDEFINIDO")
                {
                    tipoContratoBD = "AI";
                    lblPrecioDia.Visible = false;
                    lblPrecioMes.Visible = true;
                }

                // Reads the record by number and type code. The lines below copy its fields one by
                // one, turning numbers into text and dates into DateTime values for the editors.
                _Contratos_NorteRel Datos = Consulta.CargarFicha(idContrato, this.tipoContratoBD);
                TxtCodigoContrato.Text = Convert.ToString(idContrato);
                CmbContrato.EditValue = tipoContrato;
                Utilidades.SeleccionarItemCombo(CmbContrato, tipoContrato);
                TxtPrecioDia.Text = Convert.ToString(Datos.PRECIO_DIA);
                TxtPrecioKmExcedido.Text = Convert.ToString(Datos.PRECIO_KM_EXCEDIDO);
                TxtKmInicial.Text = Convert.ToString(Datos.KM_INICIAL);
                TxtKmFinal.Text = Convert.ToString(Datos.KM_FINAL);

                dateEditContrato.DateTime = Datos.FECHA_CONTRATO;
                Utilidades.AplicarMascaraFecha(dateEditContrato);

                dateEditInicio.DateTime = Datos.FECHA_INICIO;
                Utilidades.AplicarMascaraFecha(dateEditInicio);

                dateEditFin.DateTime = Datos.FECHA_FINAL;
                Utilidades.AplicarMascaraFecha(dateEditFin);

                dateEditDevolucion.DateTime = Datos.FECHA_DEVOLUCION;
                Utilidades.AplicarMascaraFecha(dateEditDevolucion);

                TxtIdPersona.Text = Convert.ToString(Datos.ID_PERSONA);
                TxtNombreArrendatario.Text = Datos.ARRENDATARIO_EMPRESA_NOMBRE;
                TxtArrendatarioNif.Text = Datos.ARRENDATARIO_EMPRESA_NIF;
                TxtDireccionArrendatario.Text = Datos.ARRENDATARIO_EMPRESA_DIRECCION;
                TxtPoblacionArrendatario.Text = Datos.ARRENDATARIO_EMPRESA_POBLACION;
                TxtAutorizacionAdministrativaArrendatario.Text = Datos.ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE;
                TxtArrendatarioAdministradorNombre.Text = Datos.ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE;
                TxtArrendatarioAdministradorCargo.Text = Datos.ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO;
                TxtArrendatarioAdministradorNif.Text = Datos.ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF;

                // Kept so that BtAceptar can tell whether the user picks a different company.
                codigoEmpresa = Convert.ToInt32(Datos.COD_EMPRESA);
                TxtCodEmpresa.Text = Convert.ToString(Datos.COD_EMPRESA);
                TxtEmpresaDesc.Text = Datos.EMPRESA_NOMBRE;
                TxtNifEmpresa.Text = Datos.EMPRESA_NIF;
                TxtDireccionEmpresa.Text = Datos.EMPRESA_DIRECCION;
                TxtPoblacionEmpresa.Text = Datos.EMPRESA_POBLACION;

                // The company's transport card number is taken from the company record itself, not
                // from the copy stored in the contract.
                Capa_Negocio.Empresa Datos3 = new Capa_Negocio.Empresa();
                Datos3 = new ConsultaEmpresa().CargarFicha(codigoEmpresa);
                TxtAutorizacionAdministrativa.Text = Datos3.NUM_TARJETA_TRANSPORTE;

                // Administrator details are shown as stored in the contract, not reloaded from the
                // company.
                TxtEmpresaAdministradorNombre.Text = Datos.EMPRESA_ADMINISTRADOR_NOMBRE;
                TxtEmpresaAdministradorNif.Text = Datos.EMPRESA_ADMINISTRADOR_NIF;
                TxtEmpresaAdministradorCargo.Text = Datos.EMPRESA_ADMINISTRADOR_CARGO;

                // The description box next to the vehicle code shows the registration plate.
                TxtCodVehiculo.Text = Convert.ToString(Datos.COD_VEHICULO);
                TxtDescVehiculo.Text = Datos.VEHICULO_MATRICULA;
                TxtVehiculoMarca.Text = Datos.VEHICULO_MARCA;
                TxtVehiculoModelo.Text = Datos.VEHICULO_MODELO;
                TxtVehiculoCarroceria.Text = Datos.VEHICULO_CARROCERIA;
                TxtVehiculoPlazas.Text = Convert.ToString(Datos.VEHICULO_PLAZAS);
                TxtVehiculoNumBastidor.Text = Datos.VEHICULO_NUMERO_BASTIDOR;
                TxtConductorNombre.Text = Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE;
                TxtConductorNif.Text = Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_NIF;
                TxtTelefono.Text = Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO;
                TxtNotas.Text = Datos.NOTAS;
                TxtNotasCierre.Text = Datos.NOTAS_CIERRE;
                // VAT and deposit are decimals stored in the contract and shown as text.
                decimal iva = Datos.POR_IVA;
                TxtIva.Text = Convert.ToString(iva);
                decimal fianza = Datos.FIANZA_IMPORTE;
                TxtFianzaImporte.Text = Convert.ToString(fianza);
            }
        }

        /// <summary>
        /// Closes the form when Escape arrives as a key press on the cancel button.
        /// </summary>
        private void BtCancelar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals(Convert.ToChar(Keys.Escape)))
            {
                Close();
            }
        }

        /// <summary>
        /// Fills the vehicle part of the form from the code box and then cascades to the company.
        /// Body type and both prices come from the record Consulta_Contratos_NorteRel_Vehiculo
        /// returns for that vehicle code. Plate, make, model, seats and chassis number come from
        /// the vehicle record. Nothing happens when the code box is empty.
        /// </summary>
        private void RellenarDatosVehiculo()
        {
            Capa_Negocio._Contratos_NorteRel_Vehiculo Datos2 = new _Contratos_NorteRel_Vehiculo();
            if (TxtCodVehiculo.Text != "")
            {
                Consulta_Contratos_NorteRel_Vehiculo Consulta = new Consulta_Contratos_NorteRel_Vehiculo();
                Datos2 = Consulta.CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));

                TxtVehiculoCarroceria.Text = Datos2.VEHICULO_CARROCERIA;
                TxtPrecioDia.Text = Convert.ToString(Datos2.PRECIO_DIA);
                TxtPrecioKmExcedido.Text = Convert.ToString(Datos2.PRECIO_KM_EXCEDIDO);

                Capa_Negocio.Vehiculo Datos = new Capa_Negocio.Vehiculo();
                ConsultaVehiculo Consulta2 = new ConsultaVehiculo();
                Datos = Consulta2.CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
                TxtDescVehiculo.Text = Datos.MATRICULA;

                TxtVehiculoMarca.Text = Datos.MARCA;
                TxtVehiculoModelo.Text = Datos.MODELO;
                TxtVehiculoPlazas.Text = Convert.ToString(Datos.NUM_PLAZAS);
                TxtVehiculoNumBastidor.Text = Convert.ToString(Datos.BASTIDOR);

                Capa_Negocio.Empresa Datos3 = new Capa_Negocio.Empresa();
                ConsultaEmpresa Consulta3 = new ConsultaEmpresa();
                Datos3 = Consulta3.CargarFicha(Convert.ToInt32(Datos.COD_EMPRESA));
                // Choosing a vehicle replaces any company already entered with the vehicle's own
                // company. RellenarDatosEmpresa then refreshes all company details, administrator
                // included.
                TxtCodEmpresa.Text = Convert.ToString(Datos.COD_EMPRESA);

                RellenarDatosEmpresa();
            }
        }

        /// <summary>
        /// Opens the vehicle search, which writes the chosen code and plate into the two boxes,
        /// then refreshes everything that depends on the vehicle.
        /// </summary>
        private void BuscarVehiculo()
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
            RellenarDatosVehiculo();
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            BuscarVehiculo();
        }

        private void Frm_ContratosNorteRel_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the generic search for EMPRESA, which writes code and name into the two company
        /// boxes, then reloads the company details.
        /// </summary>
        private void BuscarEmpresa()
        {
            Utilidades.FormBuscar(TxtCodEmpresa, TxtEmpresaDesc, "EMPRESA");
            RellenarDatosEmpresa();
        }

        /// <summary>
        /// Loads the company in the code box into the company fields and resets the administrator.
        /// If the company has exactly one administrator, it is selected automatically; with none or
        /// several, the administrator boxes stay empty for the user to pick. An empty code box
        /// clears the company fields but leaves the administrator boxes as they are.
        /// </summary>
        private void RellenarDatosEmpresa()
        {
            if (TxtCodEmpresa.Text != "")
            {
                Capa_Negocio.Empresa Datos = new Capa_Negocio.Empresa();
                ConsultaEmpresa Consulta = new ConsultaEmpresa();
                Datos = Consulta.CargarFicha(Convert.ToInt32(TxtCodEmpresa.Text));
                TxtEmpresaDesc.Text = Datos.NOMBRE;
                TxtNifEmpresa.Text = Datos.NIF;
                TxtDireccionEmpresa.Text = Convert.ToString(Datos.DOMICILIO);
                TxtPoblacionEmpresa.Text = Convert.ToString(Datos.POBLACION);
                TxtAutorizacionAdministrativa.Text = Convert.ToString(Datos.NUM_TARJETA_TRANSPORTE);

                // The administrator from a previous company is cleared first, so it is not saved
                // against the new company.
                TxtIdPersona.Text = "";
                TxtEmpresaAdministradorNombre.Text = "";
                TxtEmpresaAdministradorNif.Text = "";
                TxtEmpresaAdministradorCargo.Text = "";

                Capa_Negocio.EmpresaAdministrador Datos2 = new Capa_Negocio.EmpresaAdministrador();
                ConsultaEmpresaAdministrador Consulta2 = new ConsultaEmpresaAdministrador();
                // ConsultaGrid lists the company's administrators. With exactly one row, its
                // ID_PERSONA is taken and its details loaded, so a company with a single
                // administrator fills all four boxes without a search.
                DataTable Admins = Consulta2.ConsultaGrid(Convert.ToInt32(TxtCodEmpresa.Text));

                if (Admins.Rows.Count == 1)
                {
                    TxtIdPersona.Text = Admins.Rows[0]["ID_PERSONA"].ToString();
                    RellenarDatosEmpresaAdministrador();
                }
            }
            else
            {
                TxtEmpresaDesc.Text = "";
                TxtNifEmpresa.Text = "";
                TxtDireccionEmpresa.Text = "";
                TxtPoblacionEmpresa.Text = "";
                TxtAutorizacionAdministrativa.Text = "";
            }
        }

        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            BuscarEmpresa();
        }


        /// <summary>
        /// On a new contract, changing the type makes the price label and the proposed number
        /// follow it. TEMPORAL uses AT and the day label, INDEFINIDO uses AI and the month label,
        /// and the number becomes RecuperaId for that code plus one. If the value matches neither,
        /// RecuperaId is called with an empty code. The tipoContratoBD field is not changed here,
        /// because BtAceptar reads the saved type from the combo. On a stored contract only the
        /// combo item is reselected.
        /// </summary>
        private void CmbContrato_SelectedIndexChanged(object sender, EventArgs e)
        {
            string combotipoTipoBD = "";
            Capa_Negocio.Consulta_Contratos_NorteRel Consulta = new Consulta_Contratos_NorteRel();
            Utilidades.SeleccionarItemCombo(CmbContrato, CmbContrato.EditValue.ToString());

            if (_sEstado == "INSERT")
            {
                if (CmbContrato.EditValue == "TEMPORAL")
                {
                    combotipoTipoBD = "AT";
                    lblPrecioDia.Visible = true;
                    lblPrecioMes.Visible = false;
                }
                else if (CmbContrato.EditValue == "INDEFINIDO")
                {
                    combotipoTipoBD = "AI";
                    lblPrecioDia.Visible = false;
                    lblPrecioMes.Visible = true;
                }

                int iSiguienteCodigo;
                iSiguienteCodigo = Consulta.RecuperaId(combotipoTipoBD);

                iSiguienteCodigo = iSiguienteCodigo + 1;

                TxtCodigoContrato.Text = Convert.ToString(iSiguienteCodigo);
            }
        }

        /// <summary>
        /// Validates and saves the header. It checks the required boxes and refuses a zero number.
        /// It starts an empty record for a new contract or reloads the stored one, then checks the
        /// company/administrator rule and both date rules. Finally it copies every box into the
        /// record and runs Update or Insert. An update closes the form; an insert keeps it open and
        /// reloads it in edit mode, so that documents, delivery and printing become available.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Capa_Negocio.Consulta_Contratos_NorteRel Consulta = new Consulta_Contratos_NorteRel();
            // Names of the controls that ValidarForm checks. The same list is built again for
            // printing and for delivery.
            List<string> lista = new List<string>();
            lista.Add(TxtCodigoContrato.Name.ToString());
            lista.Add(CmbContrato.Name.ToString());
            lista.Add(dateEditContrato.Name.ToString());
            lista.Add(TxtPoblacionEmpresa.Name.ToString());
            lista.Add(TxtDireccionEmpresa.Name.ToString());
            lista.Add(TxtNifEmpresa.Name.ToString());
            lista.Add(TxtIdPersona.Name.ToString());
            lista.Add(TxtEmpresaAdministradorNif.Name.ToString());
            lista.Add(TxtEmpresaAdministradorCargo.Name.ToString());
            lista.Add(TxtNifEmpresa.Name.ToString());
            lista.Add(TxtNombreArrendatario.Name.ToString());
            lista.Add(TxtArrendatarioNif.Name.ToString());
            lista.Add(TxtArrendatarioAdministradorNif.Name.ToString());
            lista.Add(TxtArrendatarioAdministradorCargo.Name.ToString());
            lista.Add(TxtAutorizacionAdministrativa.Name.ToString());
            lista.Add(TxtAutorizacionAdministrativaArrendatario.Name.ToString());
            lista.Add(TxtCodEmpresa.Name.ToString());
            lista.Add(TxtCodVehiculo.Name.ToString());
            lista.Add(TxtVehiculoMarca.Name.ToString());
            lista.Add(TxtVehiculoModelo.Name.ToString());
            lista.Add(TxtVehiculoCarroceria.Name.ToString());
            lista.Add(TxtVehiculoNumBastidor.Name.ToString());
            lista.Add(TxtVehiculoPlazas.Name.ToString());
            lista.Add(dateEditInicio.Name.ToString());
            lista.Add(dateEditFin.Name.ToString());
            lista.Add(TxtPrecioDia.Name.ToString());
            lista.Add(TxtPrecioKmExcedido.Name.ToString());
            lista.Add(TxtIva.Name.ToString());
            lista.Add(TxtFianzaImporte.Name.ToString());
            lista.Add(TxtDireccionArrendatario.Name.ToString());
            lista.Add(TxtPoblacionArrendatario.Name.ToString());
            lista.Add(TxtArrendatarioAdministradorNombre.Name.ToString());

            // Si el formulario no es válido
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
            {
                // No hacer nada
                return;
            }
            else if (Convert.ToInt32(TxtCodigoContrato.Text) == 0)
            {
                // A contract number of 0 is refused outright.
                Uc_MessageBox.Alert("tError", "MNoSePuedeGuardarElRegistroConCodigo0", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Capa_Negocio._Contratos_NorteRel Datos = new Capa_Negocio._Contratos_NorteRel();
                //Cabecera

                Datos.COD_CONTRATO = Convert.ToInt32(TxtCodigoContrato.Text);
                // TIPO_CONTRATO takes the combo's display value. In UPDATE mode the next line
                // replaces the whole record, so COD_CONTRATO and TIPO_CONTRATO keep their stored
                // values.
                Datos.TIPO_CONTRATO = CmbContrato.EditValue.ToString();
                if (_sEstado == "UPDATE")
                {
                    // Reloading the stored record means that fields the form does not show keep
                    // their stored values when Update runs.
                    Datos = Consulta.CargarFicha(idContrato, this.tipoContratoBD);
                }

                // When the company differs from the loaded one, an administrator must be chosen.
                // This always applies to a new contract, where codigoEmpresa is 0, unless company
                // code 0 is typed. For example, switching a contract from company 3 to company 5
                // with an empty administrator box stops here.
                if (Convert.ToInt32(TxtCodEmpresa.Text) != codigoEmpresa)
                {
                    if (TxtIdPersona.Text == "")
                    {
                        Uc_MessageBox.Alert("tError", "MSeleccionaUnAdministrador", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }

                // Company details are saved as they appear on screen, into the contract's own
                // EMPRESA fields.
                Datos.COD_EMPRESA = Convert.ToInt32(TxtCodEmpresa.Text);
                Datos.EMPRESA_NOMBRE = TxtEmpresaDesc.Text;
                Datos.EMPRESA_NIF = TxtNifEmpresa.Text;
                Datos.EMPRESA_DIRECCION = TxtDireccionEmpresa.Text;
                Datos.EMPRESA_POBLACION = TxtPoblacionEmpresa.Text;

                Capa_Negocio.Empresa Datos3 = new Capa_Negocio.Empresa();
                Datos3 = new ConsultaEmpresa().CargarFicha(Convert.ToInt32(TxtCodEmpresa.Text));
                Datos3.NUM_TARJETA_TRANSPORTE = TxtAutorizacionAdministrativa.Text;

                // TxtIdPersona is on the validation list above, and this conversion needs it to
                // hold a number.
                Datos.ID_PERSONA = Convert.ToInt32(TxtIdPersona.Text);
                Datos.EMPRESA_ADMINISTRADOR_NOMBRE = TxtEmpresaAdministradorNombre.Text;
                Datos.EMPRESA_ADMINISTRADOR_NIF = TxtEmpresaAdministradorNif.Text;
                Datos.EMPRESA_ADMINISTRADOR_CARGO = TxtEmpresaAdministradorCargo.Text;

                Datos.ARRENDATARIO_EMPRESA_NOMBRE = TxtNombreArrendatario.Text;
                Datos.ARRENDATARIO_EMPRESA_NIF = TxtArrendatarioNif.Text;
                Datos.ARRENDATARIO_EMPRESA_DIRECCION = TxtDireccionArrendatario.Text;
                Datos.ARRENDATARIO_EMPRESA_POBLACION = TxtPoblacionArrendatario.Text;
                Datos.ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE = TxtAutorizacionAdministrativaArrendatario.Text;
                Datos.ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF = TxtArrendatarioAdministradorNif.Text;
                Datos.ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE = TxtArrendatarioAdministradorNombre.Text;
                Datos.ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO = TxtArrendatarioAdministradorCargo.Text;
                Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE = TxtConductorNombre.Text;
                Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_NIF = TxtConductorNif.Text;

                if (TxtTelefono.Text != "")
                {
                    Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = TxtTelefono.Text;
                }
                else
                {
                    Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = string.Empty;
                }

                // Both prices are saved from the boxes. The single price box goes to PRECIO_DIA
                // whether its label reads day or month.
                Datos.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
                Datos.VEHICULO_MATRICULA = TxtDescVehiculo.Text;

                Datos.PRECIO_DIA = Convert.ToDecimal(TxtPrecioDia.Text);
                Datos.PRECIO_KM_EXCEDIDO = Convert.ToDecimal(TxtPrecioKmExcedido.Text);

                Datos.VEHICULO_MODELO = TxtVehiculoModelo.Text;
                Datos.VEHICULO_MARCA = TxtVehiculoMarca.Text;
                Datos.VEHICULO_CARROCERIA = TxtVehiculoCarroceria.Text;
                // The seats box has an integer mask and is on the validation list, because this
                // conversion needs a number.
                Datos.VEHICULO_PLAZAS = Convert.ToInt32(TxtVehiculoPlazas.Text);
                Datos.VEHICULO_NUMERO_BASTIDOR = TxtVehiculoNumBastidor.Text;

                Datos.POR_IVA = Convert.ToDecimal(TxtIva.Text);
                Datos.FIANZA_IMPORTE = Convert.ToDecimal(TxtFianzaImporte.Text);

                _Contratos_NorteRel_Vehiculo Datos2 = new _Contratos_NorteRel_Vehiculo();
                Datos2 = new Consulta_Contratos_NorteRel_Vehiculo().CargarFicha(idContrato);
                Datos2.PRECIO_DIA = Convert.ToDouble(TxtPrecioDia.Text);
                Datos2.PRECIO_KM_EXCEDIDO = Convert.ToDouble(TxtPrecioKmExcedido.Text);
                Datos2.VEHICULO_CARROCERIA = TxtVehiculoCarroceria.Text;

                // For a new contract, the starting kilometres are taken from the vehicle's
                // recorded count and written into TxtKmInicial, replacing anything typed.
                // KM_INICIAL is read from that box further down.
                if (_sEstado == "INSERT")
                {
                    int iCodigoVehiculo;
                    iCodigoVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
                    TxtKmInicial.Text = Convert.ToString(new ConsultaVehiculo().RecuperarKmsVehiculo(iCodigoVehiculo));
                }

                // Dates are copied only when set. An empty editor leaves the value the record
                // already holds: the new record's own value, or the stored date on an update.
                if (dateEditContrato.EditValue != null)
                {
                    Datos.FECHA_CONTRATO = Convert.ToDateTime(Convert.ToString(dateEditContrato.EditValue));
                }
                if (dateEditInicio.EditValue != null)
                {
                    Datos.FECHA_INICIO = Convert.ToDateTime(Convert.ToString(dateEditInicio.EditValue));
                }

                // The end date must not come before the start, unless no end date is set
                // (DateTime.MinValue), which lets a contract without an end date pass. For
                // example, a start on day 10 and an end on day 5 fails: both dates are cleared,
                // focus goes to the start date, and Insert or Update is never reached.
                if (dateEditInicio.DateTime <= dateEditFin.DateTime || dateEditFin.DateTime == DateTime.MinValue)
                {
                    Datos.FECHA_FINAL = Convert.ToDateTime(Convert.ToString(dateEditFin.DateTime));
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MFechaFinInicio", Uc_MessageBox.Tipo.Error);
                    dateEditInicio.Text = string.Empty;
                    dateEditFin.Text = string.Empty;
                    dateEditInicio.Focus();
                    return;
                }

                // A return date, when given, may not fall before the end date. For example, an end
                // on day 20 and a return on day 18 clears the return date and stops the save. With
                // no end date (MinValue), any return date passes this check.
                if (dateEditDevolucion.DateTime != DateTime.MinValue && dateEditDevolucion.DateTime < dateEditFin.DateTime)
                {
                    Uc_MessageBox.Alert("tError", "MFechaDevolucionFin", Uc_MessageBox.Tipo.Error);
                    dateEditDevolucion.Text = string.Empty;
                    dateEditDevolucion.Focus();
                    return;
                }

                Datos.KM_INICIAL = Convert.ToInt32(TxtKmInicial.EditValue);
                Datos.KM_FINAL = Convert.ToInt32(TxtKmFinal.EditValue);

                //Notas
                Datos.NOTAS = TxtNotas.Text;
                Datos.NOTAS_CIERRE = TxtNotasCierre.Text;

                // CONTRATO_CERRADO is true only when driver name, driver NIF, phone and starting
                // kilometres are all filled; a missing phone, for example, leaves it false. On a
                // new contract the kilometres box was filled just above, so only the other three
                // decide.
                if (TxtConductorNombre.Text != "" && TxtConductorNif.Text != "" && TxtTelefono.Text != "" && TxtKmInicial.Text != "")
                {
                    Datos.CONTRATO_CERRADO = true;
                }
                else
                {
                    Datos.CONTRATO_CERRADO = false;
                }

                if (dateEditDevolucion.EditValue != null)
                {
                    Datos.FECHA_DEVOLUCION = Convert.ToDateTime(Convert.ToString(dateEditDevolucion.EditValue));
                }


                // Insert and Update signal failure with -1; any other value counts as success.
                int result = 0;
                if (_sEstado == "UPDATE")
                {
                    result = Datos.Update();
                    if (result == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // Records which contract was saved for the code that reads
                        // iUltimoIdInsertado, then closes.
                        iUltimoIdInsertado = Datos.COD_CONTRATO;
                        Close();
                    }
                }
                else if (_sEstado == "INSERT")
                {
                    result = Datos.Insert();
                    if (result == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        Uc_MessageBox.Alert("tConfirmarContrato", "MConfirmarContrato", Uc_MessageBox.Tipo.Info);
                        // After a successful insert, the form switches to edit mode on the number
                        // just saved. idContrato and the type come from the screen, the type code
                        // is derived again, and LoadDatos reloads everything and enables the tabs
                        // and printing.
                        _sEstado = "UPDATE";
                        idContrato = Convert.ToInt32(TxtCodigoContrato.Text);
                        tipoContrato = Convert.ToString(CmbContrato.EditValue);
                        if (tipoContrato == "TEMPORAL")
                        {
                            tipoContratoBD = "AT";
                        }
                        else if (tipoContrato == "INDEFINIDO")
                        {
                            tipoContratoBD = "AI";
                        }
                        LoadDatos();
                    }
                }
            }
        }

        /// <summary>
        /// Saves only the delivery and return data of the stored contract. It reloads the record by
        /// number and type code and overwrites the driver name, NIF and phone, both kilometre
        /// counts, the return date and the closing notes. It then calls Update, so other header
        /// edits on screen are not saved by this path. On success it sets iUltimoIdInsertado and
        /// closes the form; on failure it shows an error.
        /// </summary>
        private void InsertEntregaVehiculo()
        {
            Capa_Negocio._Contratos_NorteRel Datos = new Capa_Negocio._Contratos_NorteRel();

            Consulta_Contratos_NorteRel Consulta = new Consulta_Contratos_NorteRel();
            Datos = Consulta.CargarFicha(idContrato, this.tipoContratoBD);

            Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE = TxtConductorNombre.Text;
            Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_NIF = TxtConductorNif.Text;

            if (TxtTelefono.Text != "")
            {
                Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = TxtTelefono.Text;
            }
            else
            {
                Datos.ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = string.Empty;
            }

            Datos.KM_INICIAL = Convert.ToInt32(TxtKmInicial.EditValue);
            Datos.KM_FINAL = Convert.ToInt32(TxtKmFinal.EditValue);

            if (dateEditDevolucion.EditValue != null)
            {
                Datos.FECHA_DEVOLUCION = Convert.ToDateTime(Convert.ToString(dateEditDevolucion.EditValue));
            }

            Datos.NOTAS_CIERRE = TxtNotasCierre.Text;

            int result = 0;
            result = Datos.Update();
            if (result == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            else
            {
                iUltimoIdInsertado = Datos.COD_CONTRATO;
                Close();
            }
        }


        /// <summary>
        /// Reports the contract the form was opened with (0 for a new, unsaved contract) and closes
        /// without saving.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            iUltimoIdInsertado = idContrato;
            Close();
        }

        /// <summary>
        /// The administrator search needs a company first, because the company code is handed to
        /// it. After the search, a chosen id reloads the administrator's details and an empty box
        /// clears them.
        /// </summary>
        private void BtIdPersona_Click(object sender, EventArgs e)
        {
            if (TxtCodEmpresa.Text == "")
            {
                Uc_MessageBox.Alert("tAtencion", "MSeleccionaEmpresa", Uc_MessageBox.Tipo.Info);
                BtBuscarEmpresa.Focus();
            }
            else
            {
                BuscarEmpresaAdministrador();
                if (TxtIdPersona.Text == "")
                {
                    LimpiarDatosEmpresaAdministrador();
                }
                else
                {
                    RellenarDatosEmpresaAdministrador();
                }
            }
        }

        /// <summary>
        /// Opens the generic search for EMPRESA_ADMINISTRADOR, passing the company code in iInt1.
        /// If something is picked, its code and description go into the id and name boxes. Closing
        /// the search with nothing picked leaves both boxes as they were.
        /// </summary>
        private void BuscarEmpresaAdministrador()
        {
            Capa_Presentacion.Comunes.Frm_Buscar Frm = new Capa_Presentacion.Comunes.Frm_Buscar("EMPRESA_ADMINISTRADOR", false, false);
            Frm.iInt1 = Convert.ToInt32(TxtCodEmpresa.Text);
            Frm.ShowDialog();
            if (Frm.sCodigo != string.Empty)
            {
                TxtIdPersona.Text = Frm.sCodigo.ToString();
                TxtEmpresaAdministradorNombre.Text = Frm.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// Loads the administrator by company code and person id and shows the id, name, NIF and
        /// position. Both boxes must hold numbers, which every caller in this form checks before
        /// calling.
        /// </summary>
        private void RellenarDatosEmpresaAdministrador()
        {
            Capa_Negocio.EmpresaAdministrador Datos = new Capa_Negocio.EmpresaAdministrador();
            Datos = new ConsultaEmpresaAdministrador().CargarFicha(Convert.ToInt32(TxtCodEmpresa.Text), Convert.ToInt32(TxtIdPersona.Text));
            TxtIdPersona.Text = Convert.ToString(Datos.ID_PERSONA);
            TxtEmpresaAdministradorNombre.Text = Datos.NOMBRE;
            TxtEmpresaAdministradorNif.Text = Convert.ToString(Datos.NIF);
            TxtEmpresaAdministradorCargo.Text = Convert.ToString(Datos.CARGO);
        }

        /// <summary>
        /// F3 in the vehicle code box opens the same search as the button beside it.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarVehiculo();
                RellenarDatosVehiculo();
            }
        }

        /// <summary>
        /// When focus leaves the vehicle code box, a code that exists fills the vehicle and its
        /// company. An unknown code shows an error and clears the vehicle fields, and an empty box
        /// clears them too.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txtControl = (TextEdit)sender;

            if (txtControl.Text != "")
            {
                int id = Convert.ToInt32(txtControl.Text);
                ConsultaVehiculo Data = new ConsultaVehiculo();

                if (Data.Existe(id))
                {
                    RellenarDatosVehiculo();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    LimpiarDatosVehiculo();
                }
            }
            else
            {
                LimpiarDatosVehiculo();
            }
        }

        /// <summary>
        /// Clears the vehicle boxes and the two prices that come with the vehicle. Company fields
        /// are left unchanged.
        /// </summary>
        private void LimpiarDatosVehiculo()
        {
            TxtCodVehiculo.Text = "";
            TxtDescVehiculo.Text = "";
            TxtVehiculoMarca.Text = "";
            TxtVehiculoModelo.Text = "";
            TxtVehiculoCarroceria.Text = "";
            TxtPrecioDia.Text = "";
            TxtPrecioKmExcedido.Text = "";
            TxtVehiculoPlazas.Text = "";
            TxtVehiculoNumBastidor.Text = "";
        }

        /// <summary>
        /// F3 in the administrator id box follows the same flow as the search button next to it.
        /// </summary>
        private void TxtIdPersona_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (TxtCodEmpresa.Text == "")
                {
                    Uc_MessageBox.Alert("tAtencion", "MSeleccionaEmpresa", Uc_MessageBox.Tipo.Info);
                    BtBuscarEmpresa.Focus();
                }
                else
                {
                    BuscarEmpresaAdministrador();

                    Capa_Negocio.EmpresaAdministrador Datos = new Capa_Negocio.EmpresaAdministrador();
                    if (TxtIdPersona.Text == "")
                    {
                        LimpiarDatosEmpresaAdministrador();
                    }
                    else
                    {
                        RellenarDatosEmpresaAdministrador();
                    }
                }
            }
        }

        /// <summary>
        /// F3 in the company code box opens the company search and reloads the company details.
        /// </summary>
        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarEmpresa();
                RellenarDatosEmpresa();
            }
        }

        /// <summary>
        /// When focus leaves the company code box, a known code reloads the company and its
        /// administrator. An unknown code shows an error and clears the company and administrator,
        /// the code itself included. An empty box clears only the administrator's name, NIF and
        /// position.
        /// </summary>
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            if (TxtCodEmpresa.Text != "")
            {
                int id = Convert.ToInt32(TxtCodEmpresa.Text);
                ConsultaEmpresa Data = new ConsultaEmpresa();

                if (Data.Existe(id))
                {
                    Capa_Negocio.Empresa Datos = Data.CargarFicha(id);

                    TxtCodEmpresa.Text = Convert.ToString(id);
                    RellenarDatosEmpresa();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    LimpiarDatosEmpresa();
                }
            }
            else
            {
                LimpiarDatosEmpresaAdministrador();
            }
        }

        /// <summary>
        /// Clears the company and its administrator, the administrator id included.
        /// </summary>
        private void LimpiarDatosEmpresa()
        {
            TxtCodEmpresa.Text = "";
            TxtEmpresaDesc.Text = "";
            TxtNifEmpresa.Text = "";
            TxtDireccionEmpresa.Text = "";
            TxtPoblacionEmpresa.Text = "";
            TxtAutorizacionAdministrativa.Text = "";
            TxtIdPersona.Text = "";
            TxtEmpresaAdministradorNombre.Text = "";
            TxtEmpresaAdministradorNif.Text = "";
            TxtEmpresaAdministradorCargo.Text = "";
        }

        /// <summary>
        /// Clears the administrator's details but keeps the id box.
        /// </summary>
        private void LimpiarDatosEmpresaAdministrador()
        {
            TxtEmpresaAdministradorNombre.Text = "";
            TxtEmpresaAdministradorNif.Text = "";
            TxtEmpresaAdministradorCargo.Text = "";
        }

        /// <summary>
        /// Prints the contract. A new, unsaved contract is refused, since the document call
        /// receives only the number, the type code and the company code. Otherwise the required
        /// boxes are checked and the type is turned into AT or AI. DocumentoContratoNorteRel is
        /// then asked for the file while the waiting form is shown. An empty file name means the
        /// document could not be produced; anything else opens in the report viewer.
        /// </summary>
        private void tContrato_Click(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                Uc_MessageBox.Alert("tAlerta", "MPrimeroDebesConfirmarRegistros", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                List<string> lista = new List<string>();
                lista.Add(TxtCodigoContrato.Name.ToString());
                lista.Add(CmbContrato.Name.ToString());
                lista.Add(dateEditContrato.Name.ToString());
                lista.Add(TxtPoblacionEmpresa.Name.ToString());
                lista.Add(TxtDireccionEmpresa.Name.ToString());
                lista.Add(TxtNifEmpresa.Name.ToString());
                lista.Add(TxtIdPersona.Name.ToString());
                lista.Add(TxtEmpresaAdministradorNif.Name.ToString());
                lista.Add(TxtEmpresaAdministradorCargo.Name.ToString());
                lista.Add(TxtNifEmpresa.Name.ToString());
                lista.Add(TxtNombreArrendatario.Name.ToString());
                lista.Add(TxtArrendatarioNif.Name.ToString());
                lista.Add(TxtArrendatarioAdministradorNif.Name.ToString());
                lista.Add(TxtArrendatarioAdministradorCargo.Name.ToString());
                lista.Add(TxtAutorizacionAdministrativa.Name.ToString());
                lista.Add(TxtAutorizacionAdministrativaArrendatario.Name.ToString());
                lista.Add(TxtCodEmpresa.Name.ToString());
                lista.Add(TxtCodVehiculo.Name.ToString());
                lista.Add(TxtVehiculoMarca.Name.ToString());
                lista.Add(TxtVehiculoModelo.Name.ToString());
                lista.Add(TxtVehiculoCarroceria.Name.ToString());
                lista.Add(TxtVehiculoNumBastidor.Name.ToString());
                lista.Add(TxtVehiculoPlazas.Name.ToString());
                lista.Add(dateEditInicio.Name.ToString());
                lista.Add(dateEditFin.Name.ToString());
                lista.Add(TxtPrecioDia.Name.ToString());
                lista.Add(TxtPrecioKmExcedido.Name.ToString());
                lista.Add(TxtIva.Name.ToString());
                lista.Add(TxtFianzaImporte.Name.ToString());
                lista.Add(TxtDireccionArrendatario.Name.ToString());
                lista.Add(TxtPoblacionArrendatario.Name.ToString());
                lista.Add(TxtArrendatarioAdministradorNombre.Name.ToString());

                // Si el formulario no es válido
                if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                {
                    // No hacer nada
                    return;
                }

                //Cargar datos del contrato
                int iCodContrato = Convert.ToInt32(TxtCodigoContrato.Text);

                // The type code here is derived from the combo, not from the tipoContratoBD field.
                string TipoBD = CmbContrato.EditValue.ToString();
                if (TipoBD == "TEMPORAL")
                    TipoBD = "AT";
                else if (TipoBD == "INDEFINIDO")
                    TipoBD = "AI";

                int iCodEmpresa = Convert.ToInt32(TxtCodEmpresa.Text);

                Utilidades.MostrarWaitingForm();
                Impresion impresion = new Impresion();
                string file = string.Empty;

                file = impresion.DocumentoContratoNorteRel(iCodContrato, TipoBD, iCodEmpresa);

                Utilidades.CerrarWaitingForm();
                if (file != string.Empty)
                {
                    Frm_Report frm = new Frm_Report(file);
                    frm.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        /// <summary>
        /// Records the delivery and prints the delivery document. If validation fails, a message
        /// asks the user to confirm the records first. Otherwise InsertEntregaVehiculo saves the
        /// delivery data, closing the form when Update succeeds. DocumentoEntregaVehiculo then
        /// builds the file, which is shown in the report viewer; an empty file name means it could
        /// not be produced.
        /// </summary>
        private void BtEntregaVehiculo_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtCodigoContrato.Name.ToString());
            lista.Add(CmbContrato.Name.ToString());
            lista.Add(dateEditContrato.Name.ToString());
            lista.Add(TxtPoblacionEmpresa.Name.ToString());
            lista.Add(TxtDireccionEmpresa.Name.ToString());
            lista.Add(TxtNifEmpresa.Name.ToString());
            lista.Add(TxtIdPersona.Name.ToString());
            lista.Add(TxtEmpresaAdministradorNif.Name.ToString());
            lista.Add(TxtEmpresaAdministradorCargo.Name.ToString());
            lista.Add(TxtNifEmpresa.Name.ToString());
            lista.Add(TxtNombreArrendatario.Name.ToString());
            lista.Add(TxtArrendatarioNif.Name.ToString());
            lista.Add(TxtArrendatarioAdministradorNif.Name.ToString());
            lista.Add(TxtArrendatarioAdministradorCargo.Name.ToString());
            lista.Add(TxtAutorizacionAdministrativa.Name.ToString());
            lista.Add(TxtAutorizacionAdministrativaArrendatario.Name.ToString());
            lista.Add(TxtCodEmpresa.Name.ToString());
            lista.Add(TxtCodVehiculo.Name.ToString());
            lista.Add(TxtVehiculoMarca.Name.ToString());
            lista.Add(TxtVehiculoModelo.Name.ToString());
            lista.Add(TxtVehiculoCarroceria.Name.ToString());
            lista.Add(TxtVehiculoNumBastidor.Name.ToString());
            lista.Add(TxtVehiculoPlazas.Name.ToString());
            lista.Add(dateEditInicio.Name.ToString());
            lista.Add(dateEditFin.Name.ToString());
            lista.Add(TxtPrecioDia.Name.ToString());
            lista.Add(TxtPrecioKmExcedido.Name.ToString());
            lista.Add(TxtIva.Name.ToString());
            lista.Add(TxtFianzaImporte.Name.ToString());
            lista.Add(TxtDireccionArrendatario.Name.ToString());
            lista.Add(TxtPoblacionArrendatario.Name.ToString());
            lista.Add(TxtArrendatarioAdministradorNombre.Name.ToString());

            // Si el formulario no es válido
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
            {
                Uc_MessageBox.Alert("tAlerta", "MPrimeroDebesConfirmarRegistros", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {

                //Cargar datos del contrato
                int iCodContrato = Convert.ToInt32(TxtCodigoContrato.Text);

                string TipoBD = CmbContrato.EditValue.ToString();
                if (TipoBD == "TEMPORAL")
                    TipoBD = "AT";
                else if (TipoBD == "INDEFINIDO")
                    TipoBD = "AI";

                int iCodEmpresa = Convert.ToInt32(TxtCodEmpresa.Text);

                // Saving comes before the document call, so the document is requested only after
                // the delivery data has been written.
                InsertEntregaVehiculo();

                Utilidades.MostrarWaitingForm();
                Impresion impresion = new Impresion();
                string file = string.Empty;

                file = impresion.DocumentoEntregaVehiculo(iCodContrato, TipoBD, iCodEmpresa);

                Utilidades.CerrarWaitingForm();
                if (file != string.Empty)
                {
                    Frm_Report frm = new Frm_Report(file);
                    frm.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        /// <summary>
        /// When focus leaves the administrator id box, an empty box clears the details. With a
        /// company set, Existe checks the pair, which is then loaded, or cleared with an error.
        /// Without a company, the user is told to pick one and the details are cleared.
        /// </summary>
        private void TxtIdPersona_Leave(object sender, EventArgs e)
        {
            if (TxtIdPersona.Text == "")
            {
                LimpiarDatosEmpresaAdministrador();
            }
            else
            {
                if (TxtCodEmpresa.Text != "")
                {
                    int idEmpresa = Convert.ToInt32(TxtCodEmpresa.Text);
                    int iID = Convert.ToInt32(TxtIdPersona.Text);
                    ConsultaEmpresaAdministrador Data = new ConsultaEmpresaAdministrador();

                    if (Data.Existe(idEmpresa, iID))
                    {
                        RellenarDatosEmpresaAdministrador();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        LimpiarDatosEmpresaAdministrador();
                    }
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MSeleccionaEmpresa", Uc_MessageBox.Tipo.Info);
                    LimpiarDatosEmpresaAdministrador();
                }
            }
        }

        private void BtnBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        /// <summary>
        /// The client search writes the chosen name into the tenant name box, which is passed for
        /// both targets. The tenant's NIF, address and town are then looked up by that name.
        /// </summary>
        private void BuscarCliente()
        {
            Utilidades.FormBuscarCliente(TxtNombreArrendatario, TxtNombreArrendatario);
            RellenarDatosCliente();
        }

        /// <summary>
        /// Looks up the client by the text in the name box. The lookup runs before the empty check,
        /// but the fields are filled only when the name is not empty.
        /// </summary>
        private void RellenarDatosCliente()
        {
            Capa_Negocio.Cliente Datos2;
            ConsultaCliente Consulta2 = new ConsultaCliente();
            Datos2 = Consulta2.ObtenerClientePorNombre(TxtNombreArrendatario.Text);

            if (TxtNombreArrendatario.Text != "")
            {
                TxtArrendatarioNif.Text = Datos2.NIF;
                TxtDireccionArrendatario.Text = Convert.ToString(Datos2.DOMICILIO);
                TxtPoblacionArrendatario.Text = Convert.ToString(Datos2.POBLACION);
            }
        }

        /// <summary>
        /// Sets up the document grid's columns and fills the grid for this contract. The type code
        /// passed on is the form's tipoContratoBD field.
        /// </summary>
        private void PestanaDocumento(int idContrato, string tipoContrato)
        {
            AnadirColumnasDocumentos();
            CargarDatosDocumentos(idContrato, tipoContratoBD);
        }

        /// <summary>
        /// Rebuilds the grid columns: description, category and date, plus COD_DOCUMENTO and
        /// ID_GUID with no caption. ModificarDocumento and BtEliminarDocumento read those two
        /// values from the selected row.
        /// </summary>
        private void AnadirColumnasDocumentos()
        {
            gvDocumentacion.Columns.Clear();
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), 4, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 2, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", "", 10, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 1, 1, false);
        }

        /// <summary>
        /// Rebuilds the columns and binds the grid to the documents for this contract number and
        /// type code. If an exception occurs, its message is kept in sErrorAlCargar and the grid
        /// keeps its previous data source.
        /// </summary>
        private void CargarDatosDocumentos(int idContrato, string tipoContratoBD)
        {
            try
            {
                AnadirColumnasDocumentos();
                ConsultaNorteRelDocumento Consulta = new ConsultaNorteRelDocumento();
                GridDocumentacion.DataSource = Consulta.ConsultaGrid(idContrato, tipoContratoBD);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// Opens the editor for the first selected document, then reloads the grid and refocuses
        /// that document. In read-only mode, or with no selection, nothing happens. The editor gets
        /// the contract number and type code through iCod1 and sCod1, along with the CHB_ prefix
        /// that the delete path also uses.
        /// </summary>
        private void ModificarDocumento()
        {
            if (SoloLectura) return;

            int[] filas = gvDocumentacion.GetSelectedRows();
            if (filas.Length == 0) return;
            // COD_DOCUMENTO is unboxed as an int, so the grid must supply that column as an int.
            int CodDocumento = (int)gvDocumentacion.GetRowCellValue((int)filas[0], "COD_DOCUMENTO");

            Frm_Documento Frm = new Frm_Documento("_CONTRATOS_NORTEREL", (int)CodDocumento, "CHB_");
            Frm.iCod1 = idContrato;
            Frm.sCod1 = tipoContratoBD;
            Frm.ShowDialog();
            CargarDatosDocumentos(idContrato, tipoContratoBD);
            // The reload replaces the rows, so the document is found again by its code rather than
            // by row position.
            PosicionarRegistroDocumento(CodDocumento);
        }

        private void PosicionarRegistroDocumento(int CodDocumento)
        {
            // LocateByValue returns InvalidRowHandle when no row has this code, and focus is then
            // left as it is.
            int rowhandle = gvDocumentacion.LocateByValue("COD_DOCUMENTO", CodDocumento);
            if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = rowhandle;
                gvDocumentacion.Focus();
            }
        }

        /// <summary>
        /// Adds a document to this contract through the document editor and then reloads the grid.
        /// The button sits on a tab that LoadDatos enables only for stored contracts.
        /// </summary>
        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento Frm = new Frm_Documento("_CONTRATOS_NORTEREL", "CHB_");
            Frm.iCod1 = idContrato;
            Frm.sCod1 = tipoContratoBD;
            Frm.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            Frm.ShowDialog();
            CargarDatosDocumentos(idContrato, tipoContratoBD);
        }

        /// <summary>
        /// Deletes the selected document after a Yes/No confirmation, and only when exactly one row
        /// is selected. The stored file, found by ID_GUID under the CHB_ prefix, is removed first.
        /// The database row is deleted only if that succeeds, so a failed file removal leaves the
        /// document listed. After confirmation, the grid is reloaded in every case.
        /// </summary>
        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string sTitulo = Utilidades.Traducir("MAtencion");
                string sMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult sResult = DevExpress.XtraEditors.XtraMessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (sResult == DialogResult.Yes)
                {
                    Capa_Negocio._Contratos_NorteRel_Documento Datos = new Capa_Negocio._Contratos_NorteRel_Documento();
                    int result = 0;
                    int[] filas = gvDocumentacion.GetSelectedRows();
                    Datos.COD_CONTRATO = idContrato;
                    Datos.TIPO_CONTRATO = tipoContratoBD;
                    Datos.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue((int)filas[0], "COD_DOCUMENTO");
                    Datos.ID_GUID = (string)gvDocumentacion.GetRowCellValue((int)filas[0], "ID_GUID");

                    bool eliminadoCorrectamente = Capa_Negocio.Documentos.GestionArchivos.Eliminar("CHB_", Datos.ID_GUID);
                    if (eliminadoCorrectamente)
                    {
                        // Delete returns -1 on failure, which is reported even though the file
                        // removal has already reported success.
                        result = Datos.Delete();
                        if (result == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                    }
                    CargarDatosDocumentos(idContrato, tipoContratoBD);
                }
            }
        }

        /// <summary>
        /// Double-clicking a row edits that document, just like the modify button.
        /// </summary>
        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }
    }
}
