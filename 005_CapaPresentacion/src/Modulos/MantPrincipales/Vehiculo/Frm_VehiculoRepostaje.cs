/*
 * Creates a new vehicle refuelling record or edits an existing one. The constructor chosen fixes
 * sEstado. The Load event calls CargarDatos, which fills the controls from the business layer.
 * BtAceptar_Click validates the input, turns it into a VehiculoRepostaje, asks for confirmation
 * when company thresholds are exceeded, and then inserts or updates the record. For external
 * refuellings, CrearGastoRelacionado chains three inserts to build a related expense. The
 * documents tab, the purchase-order link and the expense buttons all address the record through
 * the pair iCodVehiculo and iIdRegistro. Callers read Insertado and iUltimoIdInsertado after the
 * form closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoRepostaje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds exactly "INSERT" or "UPDATE" and is set only by the constructors. Loading, saving
        /// and the document actions all branch on these literal strings, and the document actions
        /// return early in INSERT because the record has no key yet.
        /// </summary>
        private string sEstado;
        /// <summary>
        /// After a successful insert this holds the id returned by RecuperaId for the vehicle. The
        /// edit constructor seeds it with the vehicle code instead.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Together with iIdRegistro this forms the key of the refuelling. In insert mode a caller
        /// can preset it before Load so that the vehicle is filled in and locked.
        /// </summary>
        public int iCodVehiculo;
        public int iIdRegistro;
        /// <summary>
        /// Becomes true only after Insert succeeded and just before Close, so the caller can tell
        /// that a new row exists.
        /// </summary>
        public bool Insertado = false;
        /// <summary>
        /// Must be set before the form loads, because CargarDatos and the F3 handler read it. When
        /// true, the type is set to external and the vehicle cannot be changed.
        /// </summary>
        public bool VieneDesdeOrdenCompra = false;

        /// <summary>
        /// Edit mode: the form later loads the stored record identified by this vehicle and record
        /// pair.
        /// </summary>
        public Frm_VehiculoRepostaje(int iCodVehiculo, int iIdRegistro)
        {
            InitForm();
            sEstado = "UPDATE";
            iUltimoIdInsertado = iCodVehiculo;
            this.iCodVehiculo = iCodVehiculo;
            this.iIdRegistro = iIdRegistro;
        }

        /// <summary>
        /// Insert mode: iCodVehiculo and iIdRegistro stay 0 unless the caller sets the public
        /// fields before Load.
        /// </summary>
        public Frm_VehiculoRepostaje()
        {
            InitForm();
            sEstado = "INSERT";
        }


        /// <summary>
        /// The wait form opened here stays up until the end of CargarDatos, so it spans the time
        /// from construction to Load. InitializeComponent must run first, because translation,
        /// masks and focus styling all act on the controls it creates.
        /// </summary>
        private void InitForm()
        {
            Utilidades.MostrarWaitingForm();

            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            AplicarMascaras();

            Utilidades.EstiloFocus(this);

            // The record code is only ever filled from the stored record, so the user cannot type
            // it.
            Utilidades.BloquearTxt(TxtCodRepostaje);
        }


        /// <summary>
        /// Sets the input masks for numbers, amounts, dates and times. The three description boxes
        /// are locked because they are filled only by code lookups on Leave or by the search
        /// dialogs.
        /// </summary>
        private void AplicarMascaras()
        {
            Utilidades.AplicarMascaraImporte(TxtLitros);
            Utilidades.AplicarMascaraNumerico(TxtKms, 20);
            Utilidades.AplicarMascara4Decimales(TxtImporte);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHora);
            Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesProveedor);
        }


        /// <summary>
        /// CargarDatos runs here rather than in the constructor, so public fields set after
        /// construction, such as VieneDesdeOrdenCompra, are already in place.
        /// </summary>
        private void Frn_VehiculoRepostaje_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }


        /// <summary>
        /// Starts with the provider and deposit groups hidden.
        /// CboTipoRepostaje_SelectedIndexChanged later shows the group that matches the selected
        /// type. Insert mode loads the combos with default values, and edit mode loads every
        /// control from the stored record.
        /// </summary>
        private void CargarDatos()
        {
            //Por defecto, ocultamos controles relacionados con gastos
            TxtCodProveedor.Visible=false;
            TxtDesProveedor.Visible = false;
            BtBuscarProveedor.Visible = false;
            CboDeposito.Visible = false;
            BtAbrirDeposito.Visible = false;
            labelControl6.Visible = false;
            labelControl7.Visible = false;


            ConsultaVehiculoRepostaje csRepostaje = new ConsultaVehiculoRepostaje();
            if (sEstado == "INSERT")
            {
                // The fixed-value combo is loaded with "I" passed as the value to preselect. The
                // purchase-order branch below then switches it to "E".
                Utilidades.CargarComboValoresFijos(CboTipoRepostaje, ImgList, 0, "I", "TIPO_REPOSTAJE");

                if (VieneDesdeOrdenCompra)
                {
                    //Seleccionamos tipo externo y bloqueamos combo. Tb seleccionamos y bloqueamos vehiculo
                    Utilidades.SeleccionarItemCombo(CboTipoRepostaje, "E");
                    // Both the code box and the search button are disabled, and
                    // TxtCodVehiculo_KeyDown also ignores F3, so none of the three ways to change
                    // the vehicle is open.
                    Utilidades.BloquearTxt(TxtCodVehiculo);
                    BtBuscarVehiculo.Enabled = false;
                }

                Utilidades.CargarComboValoresFijos(CboTipoGasoil, ImgList, 0, "G", "TIPO_GASOIL");
                Utilidades.CargarComboDepositoGasoil(CboDeposito, ImgList, 0, 0);

                // A vehicle code preset by the caller is shown with its registration plate and
                // locked. Rows[0] expects the lookup to return at least one row.
                if (iCodVehiculo != 0)
                {
                    TxtCodVehiculo.Text = iCodVehiculo.ToString();
                    TxtDesVehiculo.Text = new ConsultaVehiculo().ConsultaMatriculaDescripcion(iCodVehiculo).Rows[0]["MATRICULA"].ToString();
                    Utilidades.BloquearTxt(TxtCodVehiculo);
                }


            }
            else if (sEstado == "UPDATE")
            {
                // Reads the stored refuelling by the key pair passed to the edit constructor.
                VehiculoRepostaje vehiRepostaje = csRepostaje.CargarFicha(iCodVehiculo, iIdRegistro);

                TxtCodRepostaje.Text = vehiRepostaje.ID_REGISTRO.ToString();


                TxtCodVehiculo.Text = vehiRepostaje.COD_VEHICULO.ToString();
                TxtDesVehiculo.Text = new ConsultaVehiculo().ConsultaMatriculaDescripcion(vehiRepostaje.COD_VEHICULO).Rows[0]["MATRICULA"].ToString();

                // Zero or negative means no driver, and the driver fields stay empty.
                if (vehiRepostaje.COD_CONDUCTOR > 0)
                {
                    TxtCodConductor.Text = vehiRepostaje.COD_CONDUCTOR.ToString();
                    TxtDesConductor.Text = new ConsultaConductor().ConsultaNombre(vehiRepostaje.COD_CONDUCTOR).Rows[0]["NOMBRE"].ToString();
                }

                Utilidades.CargarComboValoresFijos(CboTipoRepostaje, ImgList, 0, vehiRepostaje.TIPO_REPOSTAJE, "TIPO_REPOSTAJE");
                Utilidades.CargarComboValoresFijos(CboTipoGasoil, ImgList, 0, vehiRepostaje.TIPO_CARBURANTE, "TIPO_GASOIL");
                Utilidades.CargarComboDepositoGasoil(CboDeposito, ImgList, 0, vehiRepostaje.COD_DEPOSITO_GASOIL);

                // The same rule applies to the provider: only a positive code fills the code and
                // the name.
                if (vehiRepostaje.COD_PROVEEDOR > 0)
                {
                    TxtCodProveedor.Text = vehiRepostaje.COD_PROVEEDOR.ToString();
                    TxtDesProveedor.Text = new ConsultaProveedor().CargarFicha(vehiRepostaje.COD_PROVEEDOR).NOMBRE;
                }

                TxtFecha.DateTime = vehiRepostaje.FECHA;
                TxtHora.Time = vehiRepostaje.HORA;
                TxtKms.Text = vehiRepostaje.KMS.ToString();
                TxtLitros.Text = vehiRepostaje.LITROS.ToString();
                TxtImporte.Text = vehiRepostaje.IMPORTE.ToString();
                TxtNumTicket.Text = vehiRepostaje.ALBARAN;

                ChkDepositoLleno.Checked = vehiRepostaje.DEPOSITO_LLENO;
                TxtNotas.Text = vehiRepostaje.OBSERVACIONES;
                // VERIFICADO is stored as the text "S" or "N". Any value other than "S" leaves the
                // box unchecked, and saving writes back "S" or "N".
                if (vehiRepostaje.VERIFICADO == "S") ChkVerificado.Checked = true; else ChkVerificado.Checked = false;

                
                // The purchase-order panel appears only when the company has access to that
                // module. Its text box is locked, so a link can be made only through
                // BtBuscarOrdenCompra.
                if(new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MANTENIMIENTO_VEHICULOS_REGISTRO_REPOSTAJE_ORDENES_COMPRA, Globals.ID_COMPANY))
                {
                    labelControl8.Text = Utilidades.Traducir(labelControl8.Tag.ToString());
                    Utilidades.BloquearTxt(TxtOrdenCompra);
                    PnlOrdenCompra.Visible = true;

                    VehiculoRepostajeOrdenCompra vehiOrdenRepostaje = new ConsultaVehiculoRepostajeOrdenCompra().CargarFichaOrdenRepostaje(iCodVehiculo, iIdRegistro);
                    // The loaded order counts as linked only when its COD_VEHICULO_REPOSTAJE
                    // equals this record's id. The text shows the date, then " - ", then the
                    // load-type description, the same format VincularRepostaje uses.
                    if(vehiOrdenRepostaje.COD_VEHICULO_REPOSTAJE == iIdRegistro)
                    {
                        TxtOrdenCompra.Text = Utilidades.FechaToString(vehiOrdenRepostaje.FECHA_HORA) + " - " + new GALLANEX_ConsultaValoresFijos().CargarFicha("CARGA_ORDEN_COMPRA", vehiOrdenRepostaje.COD_TIPO_CARGA).DESCRIPCION;
                    }
                }

                // Documents are loaded only here, in edit mode, because they are keyed by the
                // existing record.
                CargarDatosDocumentos();


                // Expects the type combo to hold a value after loading. Exactly one of the two
                // expense buttons is revealed, depending on whether GastoRelacionado returns an
                // expense.
                if (CboTipoRepostaje.EditValue.ToString() == "E")
                {
                    //Si es tipo exterior, mostraremos el botón de crear gasto relacionado, o el de ver gasto relacionado, en caso de que ya esté creado

                    //Comprobamos si existe gasto relacionado
                    Gasto gasto = new ConsultaVehiculoRepostaje().GastoRelacionado(iCodVehiculo, iIdRegistro);
                    if(gasto != null)
                    {
                        //Ya existe, mostramos ver gasto
                        BtVerGastoRelacionado.Visible = true;
                    }
                    else
                    {
                        //No existe, mostramos crear gasto
                        BtCrearGasto.Visible = true;
                    }
                }
            }

            // Closes the wait form opened in InitForm.
            Utilidades.CerrarWaitingForm();
        }




        /// <summary>
        /// Closes without saving. Escape does the same through the form's KeyPress handler.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Collects the names of the required controls, validates them, builds the entity from the
        /// controls, shows threshold warnings and then inserts or updates. Declining any warning
        /// returns with the form still open and nothing saved.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Comprobamos campos obligatorios
            List<string> camposObl = new List<string>();

            camposObl.Add(TxtCodVehiculo.Name.ToString());
            camposObl.Add(TxtFecha.Name.ToString());
            camposObl.Add(CboTipoRepostaje.Name.ToString());
            camposObl.Add(CboTipoGasoil.Name.ToString());
            camposObl.Add(TxtKms.Name.ToString());
            camposObl.Add(TxtLitros.Name.ToString());

            //Si es interno, obligamos campos depósito
            if (CboTipoRepostaje.SelectedIndex != -1)
            {
                if (CboTipoRepostaje.EditValue.ToString() == "I")
                {
                    camposObl.Add(CboDeposito.Name.ToString());
                }
                //Si es externo, obligamos también tipo de repostaje e importe
                else if (CboTipoRepostaje.EditValue.ToString() == "E")
                {
                    camposObl.Add(CboTipoRepostaje.Name.ToString());
                    camposObl.Add(TxtImporte.Name.ToString());
                }
            }

            

            

            // ValidarForm receives the control names and stops the save when it returns false.
            if (!ValidarFormularios.ValidarForm(this, camposObl.ToArray())) return;

            

            


            // Parsed without a guard because the vehicle code is in the required list.
            int intCodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            VehiculoRepostaje repost = new VehiculoRepostaje();
            repost.COD_VEHICULO = intCodVehiculo;
            if (TxtCodConductor.Text.Length > 0) repost.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
            // An empty date or time becomes DateTime.MinValue.
            if (TxtFecha.Text.Length > 0) repost.FECHA = TxtFecha.DateTime;
            else repost.FECHA = DateTime.MinValue;
            if (TxtHora.Text.Length > 0) repost.HORA = TxtHora.Time;
            else repost.HORA = DateTime.MinValue;

            string sKms = TxtKms.Text;
            // The kms text goes through decimal before int, so a masked value with decimals still
            // converts. Convert.ToInt32 on a decimal rounds half to even: "1234.5" becomes 1234
            // and "1235.5" becomes 1236.
            if (TxtKms.Text.Length > 0) repost.KMS = Convert.ToInt32(Convert.ToDecimal(sKms));
            if (TxtLitros.Text.Length > 0) repost.LITROS = Convert.ToDecimal(TxtLitros.Text);
            if (TxtImporte.Text.Length > 0) repost.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            repost.ALBARAN = TxtNumTicket.Text;
            repost.OBSERVACIONES = TxtNotas.Text;
            if (CboTipoRepostaje.SelectedIndex != -1) repost.TIPO_REPOSTAJE = CboTipoRepostaje.EditValue.ToString();
            if (ChkVerificado.Checked) repost.VERIFICADO = "S"; else repost.VERIFICADO = "N";
            if (CboTipoGasoil.SelectedIndex != -1) repost.TIPO_CARBURANTE = CboTipoGasoil.EditValue.ToString();
            repost.DEPOSITO_LLENO = ChkDepositoLleno.Checked;
            // The deposit combo's EditValue holds the deposit code, which is parsed from text.
            if (CboDeposito.SelectedIndex != -1) repost.COD_DEPOSITO_GASOIL = Convert.ToInt32(CboDeposito.EditValue.ToString());
            if (TxtCodProveedor.Text.Length > 0) repost.COD_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);


            //Realizamos los avisos
            CompanyConfigDriver cfgDriver = new ConsultaCompanyConfigDriver().CargarFicha();
            // A threshold of 0 or less turns off the litres warning. Example: with a threshold of
            // 80, entering 95 litres asks for confirmation.
            if (repost.LITROS > cfgDriver.AVISO_NUMERO_REPOSTAJE_LITROS && cfgDriver.AVISO_NUMERO_REPOSTAJE_LITROS > 0)
            {
                if (!Uc_MessageBox.Confirm("tAtencion", "MHaIntroducidoUnaCantidadElevadaDeLitrosDeseaContinuar"))
                {
                    return;
                }
            }

            // The kms check also runs only with a positive threshold. It compares this reading
            // with the previous refuelling of the same vehicle.
            if (cfgDriver.AVISO_NUMERO_REPOSTAJE_KMS > 0)
            {
                //Buscamos el repostaje anterior y vemos la diferencia de kms
                ConsultaVehiculoRepostaje consulta = new ConsultaVehiculoRepostaje();
                // The previous record is looked up by vehicle, by this record's id and by a
                // timestamp built from FECHA's date and HORA's time of day. Example: 5 March plus
                // 14:30:00 gives 5 March 14:30:00.
                VehiculoRepostaje repostajeAnterior = consulta.CargarFichaRepostajeAnterior(repost.COD_VEHICULO, iIdRegistro, new DateTime(repost.FECHA.Year, repost.FECHA.Month, repost.FECHA.Day, repost.HORA.Hour, repost.HORA.Minute, repost.HORA.Second));
                if (repostajeAnterior != null)
                {
                    // Example: a previous reading of 120000, a new one of 120900 and a threshold
                    // of 800 give a difference of 900, so the first prompt appears. A new reading
                    // of 119500 gives -500, so the second prompt appears. The two prompts can
                    // never both fire.
                    int iDiferenciaKms = repost.KMS - repostajeAnterior.KMS;
                    if(iDiferenciaKms > cfgDriver.AVISO_NUMERO_REPOSTAJE_KMS)
                    {
                        if (!Uc_MessageBox.Confirm("tAtencion", "MHaIntroducidoUnaCantidadElevadaDeKmsRespectoAlRepostajeAnteriorDeseaContinuar"))
                        {
                            return;
                        }
                    }

                    if(iDiferenciaKms < 0)
                    {
                        if (!Uc_MessageBox.Confirm("tAtencion", "MHaIntroducidoMenosKmsQueElRepostajeAnteriorDeseaContinuar"))
                        {
                            return;
                        }
                    }
                }
            }


            if (sEstado == "INSERT")
            {
                // A result of -1 means failure. An alert is shown and the form stays open so the
                // user can retry.
                int iNumeroInsertado = repost.Insert();

                if (iNumeroInsertado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new id is read back by vehicle right after the insert, and iCodVehiculo
                    // is updated for the caller.
                    iUltimoIdInsertado = new ConsultaVehiculoRepostaje().RecuperaId(repost.COD_VEHICULO);
                    iCodVehiculo = repost.COD_VEHICULO;


                    //Si el tipo de repostaje es externo, preguntamos si desea crear un gasto relacionado
                    if(CboTipoRepostaje.SelectedIndex != -1 && CboTipoRepostaje.EditValue.ToString() == "E")
                    {
                        if(Uc_MessageBox.Confirm("tAtencion", "MDeseaGenerarUnGastoRelacionadoConEsteRepostaje"))
                        {
                            CrearGastoRelacionado(repost);
                        }
                    }

                    Insertado = true;
                    Close();
                }



            }
            else if (sEstado == "UPDATE")
            {
                // OLD_COD_VEHICULO carries the vehicle code the form was opened with, while
                // COD_VEHICULO holds the one now in the box. The update is therefore addressed by
                // the original key.
                repost.OLD_COD_VEHICULO = iCodVehiculo;
                repost.ID_REGISTRO = iIdRegistro;
                int iNumeroActualizado = repost.Update();

                if (iNumeroActualizado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else Close();
            }
            

        }

        /// <summary>
        /// Builds an expense in three inserts: the header, the amount line and the vehicle link.
        /// Each step runs only when the previous insert returned 1. At the first other result an
        /// alert is shown and the remaining steps are skipped. When all three succeed, the expense
        /// form opens.
        /// </summary>
        private void CrearGastoRelacionado(VehiculoRepostaje repostaje)
        {
            //Comprobamos que exista el concepto asociado al gasto de tipo "repostaje"
            int COD_GASTO_CONCEPTO = new ConsultaGastoConcepto().ObtenerGastoConceptoDedicadoARepostajes();
            // -1 means that no expense concept is marked for refuellings, so nothing is created.
            if(COD_GASTO_CONCEPTO == -1)
            {
                //No existe tal concepto
                Uc_MessageBox.Alert("tError", "MNoExisteUnConceptoDeGastoDedicadoALosRepostajes", Tipo.Error, Utilidades.Traducir("MElGastoRelacionadoNoSeHaCreado"));
            }
            else
            {
                //Creamos el gasto
                Gasto gasto = new Gasto();
                int COD_EMPRESA = new ConsultaVehiculo().CargarFicha(repostaje.COD_VEHICULO).COD_EMPRESA;
                // A vehicle whose company is 0 has its expense filed under the active company.
                if (COD_EMPRESA == 0) COD_EMPRESA = Globals.Empresa_Activa;

                gasto.COD_EMPRESA = COD_EMPRESA;
                // The description is the plate from TxtDesVehiculo, then " - ", then the
                // refuelling date. The amount line reuses it as its concept text.
                gasto.DESCRIPCION = TxtDesVehiculo.Text + " - " + Utilidades.FechaToString(repostaje.FECHA);
                gasto.COD_PROVEEDOR = repostaje.COD_PROVEEDOR;
                // The codes "F" and "V" are fixed values written as they stand.
                gasto.TIPO_GASTO = "F";
                gasto.FECHA_GASTO = repostaje.FECHA;
                gasto.FACTURA_FECHA = repostaje.FECHA;
                gasto.APLICA = "V";

                int resultado = gasto.Insert();
                if(resultado != 1)
                {
                    //Error al crear gasto
                    Uc_MessageBox.Alert("tError", "MErrorAlGenerarElGastoRelacionado", Tipo.Error);
                }
                else
                {
                    // The header's id is read back by company right after its insert and becomes
                    // the amount line's COD_GASTO.
                    int COD_GASTO = new ConsultaGasto().RecuperaId(COD_EMPRESA);
                    //Hemos creado el gasto correctamente, ahora creamos sus datos
                    GastoImporte gastoImporte = new GastoImporte();
                    gastoImporte.COD_GASTO = COD_GASTO;
                    gastoImporte.CONCEPTO = gasto.DESCRIPCION;
                    gastoImporte.COD_GASTO_CONCEPTO = COD_GASTO_CONCEPTO;
                    gastoImporte.IMPORTE = repostaje.IMPORTE;
                    // The VAT code comes from the refuelling's provider record, so an external
                    // refuelling needs a provider for this step.
                    gastoImporte.COD_IVA = new ConsultaProveedor().CargarFicha(repostaje.COD_PROVEEDOR).COD_IVA;
                    gastoImporte.COD_EMPRESA = gasto.COD_EMPRESA;

                    resultado = gastoImporte.Insert();
                    if(resultado != 1)
                    {
                        //Error al crear importe de gasto
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertarElImporteDelGasto", Tipo.Error);
                    }
                    else
                    {
                        //Vinculamos el vehículo al gasto
                        GastoVehiculo gastoHS = new GastoVehiculo();
                        gastoHS.COD_GASTO = gasto.COD_GASTO;
                        gastoHS.COD_EMPRESA = gasto.COD_EMPRESA;
                        gastoHS.COD_VEHICULO = repostaje.COD_VEHICULO;
                        // The vehicle link carries the same amount as the amount line.
                        gastoHS.IMPORTE = gastoImporte.IMPORTE;

                        resultado = gastoHS.Insert();
                        if (resultado != 1)
                        {
                            //Error al vincular el vehículo
                            Uc_MessageBox.Alert("tError", "MErrorAlVincularElVehiculoAlGasto", Tipo.Error);
                        }
                        else
                        {
                            //Abrimos el gasto
                            Capa_Presentacion.Modulos.Gastos.Frm_Gasto frm = new Gastos.Frm_Gasto(gasto.COD_GASTO, gasto.COD_EMPRESA);
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Generic search helper. It copies the code and description back only when the dialog
        /// returns a non-empty code, so cancelling leaves both boxes unchanged.
        /// </summary>
        private void FormBuscar(DevExpress.XtraEditors.TextEdit TxtCod, DevExpress.XtraEditors.TextEdit TxtDes, string Tabla)
        {
            Frm_Buscar frm = new Frm_Buscar(Tabla);
            frm.ShowDialog();

            if (frm.sCodigo != string.Empty)
            {
                TxtCod.Text = frm.sCodigo.ToString();
                TxtDes.Text = frm.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// The same search that F3 opens in the code box. This button is disabled when the form
        /// comes from a purchase order.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        /// <summary>
        /// The third argument is passed on to the shared driver search as it stands.
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor, true);
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any focused control.
        /// </summary>
        private void Frm_VehiculoRepostaje_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// The provider search follows the same pattern as FormBuscar: the fields are filled only
        /// when a code is chosen.
        /// </summary>
        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("PROVEEDOR");
            frm.ShowDialog();

            if (frm.sCodigo != string.Empty)
            {
                TxtCodProveedor.Text = frm.sCodigo.ToString();
                TxtDesProveedor.Text = frm.sDescripcion.ToString();
            }
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is the keyboard shortcut for the search dialog.
            if (e.KeyCode == Keys.F3)
            {
                //Si viene desde una orden de compra, no dejamos cambiar el vehículo
                if (VieneDesdeOrdenCompra) return;

                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        /// <summary>
        /// Checks a typed vehicle code when the box loses focus. An empty box clears the plate. An
        /// unknown code, such as 57 with no vehicle, shows an alert, clears both boxes and puts
        /// focus back in the code box.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int intCod = Convert.ToInt32(txt.Text);

                ConsultaVehiculo conVehi = new ConsultaVehiculo();

                if (conVehi.Existe(intCod))
                {
                    Capa_Negocio.Vehiculo Fic = conVehi.CargarFicha(intCod);
                    TxtDesVehiculo.Text = Fic.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesVehiculo.Text = string.Empty;
        }

        /// <summary>
        /// F3 opens the provider search, with the sender as the code box.
        /// </summary>
        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((DevExpress.XtraEditors.TextEdit)sender, TxtDesProveedor, "PROVEEDOR");
            }
        }

        /// <summary>
        /// Same check as the vehicle code, filling the provider name or clearing both boxes on an
        /// unknown code.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int intCod = Convert.ToInt32(txt.Text);

                ConsultaProveedor conProv = new ConsultaProveedor();

                if (conProv.Existe(intCod))
                {
                    Capa_Negocio.Proveedor Fic = conProv.CargarFicha(intCod);
                    TxtDesProveedor.Text = Fic.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesProveedor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesProveedor.Text = string.Empty;
        }

        /// <summary>
        /// F3 opens the driver search, the same one used by BtBuscarConductor.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor, true);
            }
        }

        /// <summary>
        /// Same check as the vehicle code, filling the driver name or clearing both boxes on an
        /// unknown code.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int intCod = Convert.ToInt32(txt.Text);

                ConsultaConductor conCond = new ConsultaConductor();

                if (conCond.Existe(intCod))
                {
                    Capa_Negocio.Conductor Fic = conCond.CargarFicha(intCod);
                    TxtDesConductor.Text = Fic.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesConductor.Text = string.Empty;
        }

        /// <summary>
        /// Switches between the deposit group (internal) and the provider group (external). With no
        /// selection, or a value other than "I" or "E", visibility stays as it was.
        /// </summary>
        private void CboTipoRepostaje_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboTipoRepostaje.SelectedIndex != -1)
            {
                //Si el tipo de repostaje es interno, ocultamos los controles referentes a los gastos y viceversa
                if(CboTipoRepostaje.EditValue.ToString() == "I")
                {
                    //Interno
                    TxtCodProveedor.Visible = false;
                    TxtDesProveedor.Visible = false;
                    BtBuscarProveedor.Visible = false;
                    CboDeposito.Visible = true;
                    BtAbrirDeposito.Visible = true;
                    labelControl6.Visible = true;
                    labelControl7.Visible = false;
                }
                else if(CboTipoRepostaje.EditValue.ToString() == "E")
                {
                    //Externo
                    TxtCodProveedor.Visible = true;
                    TxtDesProveedor.Visible = true;
                    BtBuscarProveedor.Visible = true;
                    CboDeposito.Visible = false;
                    BtAbrirDeposito.Visible = false;
                    labelControl7.Visible = true;
                    labelControl6.Visible = false;
                }
            }
        }

        /// <summary>
        /// When focus tabs off the cancel button it goes back to the vehicle code, so the tab order
        /// wraps around.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {

            TxtCodVehiculo.Focus();
        }


        /// <summary>
        /// The price per litre and the amount are recomputed while litres are typed and again on
        /// Leave. Changing only the date or the deposit does not refresh them.
        /// </summary>
        private void TxtLitros_EditValueChanged(object sender, EventArgs e)
        {
            CalcularImporte();

        }

        private void TxtLitros_Leave(object sender, EventArgs e)
        {
            CalcularImporte();

        }

        /// <summary>
        /// Applies only to internal refuellings that have a deposit, a date and litres. If any is
        /// missing, the price label is hidden. -1 is the internal marker for "no deposit" and "no
        /// litres".
        /// </summary>
        private void CalcularImporte()
        {
            string sTipoRepostaje = CboTipoRepostaje.SelectedIndex == -1 ? string.Empty : Convert.ToString(CboTipoRepostaje.EditValue);
            int iCodDeposito = CboDeposito.SelectedIndex == -1 ? -1 : Convert.ToInt32(CboDeposito.EditValue);
            DateTime dFecha = TxtFecha.Text.Length > 0 ? TxtFecha.DateTime : DateTime.MinValue;
            decimal dLitros = TxtLitros.Text.Length > 0 ? Convert.ToDecimal(TxtLitros.Text) : -1M;

            if (sTipoRepostaje != "I" || iCodDeposito == -1 || dFecha == DateTime.MinValue || dLitros == -1M)
            {
                LblImportePorLitro.Visible = false;

            }
            else
            {
                //Buscamos el precio por litro del depósito y fecha
                decimal dImportePorLitro = new ConsultaDepositoGasoilCarga().ObtenerPrecioPorLitro(dFecha, iCodDeposito);
                if (dImportePorLitro == -1M) return;
                LblImportePorLitro.Visible = true;

                LblImportePorLitro.Text = Utilidades.ImporteToString(dImportePorLitro);

                // The amount is litres times price. Example: 40 litres at 1.35 per litre gives
                // 54.00 in TxtImporte, overwriting whatever was there.
                TxtImporte.Text = Convert.ToString(dLitros * dImportePorLitro);
            }
        }

        /// <summary>
        /// Passes the VAT percentage of the principal company, together with the amount control
        /// itself, to the calculator dialog.
        /// </summary>
        private void BtCalc_Click(object sender, EventArgs e)
        {
            //Obtiene el IVA por defecto de la empresa
            decimal decIva = new ConsultaIVA().CargarFicha(new ConsultaEmpresa().CargarFichaEmpresaPrincipal().COD_IVA).POR_IVA;

            //Se abre el formulario para hacer el cálculo
            Frm_Calculadora frmCalc = new Frm_Calculadora(decIva, TxtImporte);
            frmCalc.ShowDialog();
        }


        /// <summary>
        /// Rebuilds the grid columns on every call and then binds the document table for this
        /// record. Insert mode has no key, so nothing is loaded. Any exception leaves the grid as
        /// it was.
        /// </summary>
        private void CargarDatosDocumentos()
        {
            if (sEstado == "INSERT") return;

            try
            {
                gvConsultaDocumentacion.Columns.Clear();
                Utilidades.AnadirColumna(gvConsultaDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10, false);
                // The GUID column has width 0 so it stays hidden, but it is kept because deleting
                // a document reads the GUID from the row.
                Utilidades.AnadirColumna(gvConsultaDocumentacion, "ID_GUID", "", 0, 0, false);
                Utilidades.AnadirColumnaFecha(gvConsultaDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
                Utilidades.AnadirColumna(gvConsultaDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
                Utilidades.AnadirColumna(gvConsultaDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), 4, 50);

                ConsultaVehiculoRepostajeDocumento conDoc = new ConsultaVehiculoRepostajeDocumento();
                DataTable TDocumentos = conDoc.ConsultaGrid(iCodVehiculo, iIdRegistro);
                // The table passes through AplicarPermisosCategorias before it is bound.
                GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(TDocumentos);



            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Focuses the row whose COD_DOCUMENTO matches the id and then the grid. If no row matches,
        /// nothing changes.
        /// </summary>
        private void GridDocumentos_PosicionaRegistro(int id)
        {
            int fila = gvConsultaDocumentacion.LocateByValue("COD_DOCUMENTO", id);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            gvConsultaDocumentacion.FocusedRowHandle = fila;

            //Pasamos el foco a la grid
            gvConsultaDocumentacion.Focus();
        }

        /// <summary>
        /// Opens the document dialog for this record with the "VRE_" prefix. It then reloads the
        /// grid and focuses the id RecuperaId returns for the pair.
        /// </summary>
        private void BtNuevaDocumentacion_Click(object sender, EventArgs e)
        {
            if (sEstado == "INSERT") return;

            Frm_Documento frm = new Frm_Documento("VEHICULO_REPOSTAJE", "VRE_");
            frm.iCod1 = iCodVehiculo;
            frm.iCod2 = iIdRegistro;
            frm.ShowDialog();
            
            CargarDatosDocumentos();
            GridDocumentos_PosicionaRegistro(new ConsultaVehiculoRepostajeDocumento().RecuperaId(iCodVehiculo, iIdRegistro));
        }


        /// <summary>
        /// Edits the first selected document. Nothing happens when no row is selected or when the
        /// selection is the auto-filter row. After the dialog closes, the grid reloads and the same
        /// document keeps focus.
        /// </summary>
        private void ModificarDocumento()
        {
            if (sEstado == "INSERT") return;

            int[] selectedRowHandles = gvConsultaDocumentacion.GetSelectedRows();
            if (selectedRowHandles.Length == 0) return;  //ningun elemento seleccionado

            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;  //esta en el filtro

            
            int COD_DOCUMENTO = Convert.ToInt32(gvConsultaDocumentacion.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO"));


            Frm_Documento frm = new Frm_Documento("VEHICULO_REPOSTAJE", COD_DOCUMENTO, "VRE_");
            frm.iCod1 = iCodVehiculo;
            frm.iCod2 = iIdRegistro;
            frm.ShowDialog();

            CargarDatosDocumentos();
            GridDocumentos_PosicionaRegistro(COD_DOCUMENTO);
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        /// <summary>
        /// Acts only when exactly one row is selected and the user answers Yes. The database row is
        /// deleted first. The stored file, found by the "VRE_" prefix and the GUID, is removed only
        /// if that delete did not return -1, and a failure removing the file is ignored. The grid
        /// reloads in both cases.
        /// </summary>
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            if (gvConsultaDocumentacion.SelectedRowsCount == 1)
            {
                string sTitulo = Utilidades.Traducir("MAtencion");
                string sMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult drTemp = DevExpress.XtraEditors.XtraMessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (drTemp == DialogResult.Yes)
                {
                    VehiculoRepostajeDocumento docRepost = new VehiculoRepostajeDocumento();
                    int Resultado;

                    int[] selectedRowHandles = gvConsultaDocumentacion.GetSelectedRows();

                    docRepost.COD_VEHICULO = iCodVehiculo;
                    docRepost.ID_REGISTRO = iIdRegistro;
                    // The direct casts require the bound table's COD_DOCUMENTO column to hold an
                    // int and ID_GUID to hold a string.
                    docRepost.COD_DOCUMENTO = (int)gvConsultaDocumentacion.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO");
                    docRepost.ID_GUID = (string)gvConsultaDocumentacion.GetRowCellValue(selectedRowHandles[0], "ID_GUID");

                    Resultado = docRepost.Delete();


                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        string FicheroTemp = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + docRepost.ID_GUID;
                        try
                        {
                            Capa_Negocio.Documentos.GestionArchivos.Eliminar("VRE_", docRepost.ID_GUID);
                        }
                        catch (Exception)
                        {

                        }
                    }

                    CargarDatosDocumentos();
                }

            }
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }



        /// <summary>
        /// Lists the purchase orders for this vehicle. -1 means none was picked. The link is
        /// written only after the user confirms.
        /// </summary>
        private void BtBuscarOrdenCompra_Click(object sender, EventArgs e)
        {
            //Mostramos ordenes de compra
            Frm_VehiculoRepostajeOrdenCompra_Buscar frm = new Frm_VehiculoRepostajeOrdenCompra_Buscar(iCodVehiculo);
            frm.ShowDialog();

            if(frm.CodOrdenCompra != -1)
            {
                if (Uc_MessageBox.ConfirmMensajeNoTag("Atención", @"¿Vincular el repostaje con la órden de compra seleccionada?"))
                {
                    VincularRepostaje(frm.CodOrdenCompra, iCodVehiculo, iIdRegistro);
                }
            }
        }


        /// <summary>
        /// Public, so callers can link an order directly. It writes the link, then reloads the
        /// order to show its date and load type in TxtOrdenCompra.
        /// </summary>
        public void VincularRepostaje(int CodOrdenCompra, int CodVehiculo, int IdRegistro)
        {
            //Actualizamos OC

            VehiculoRepostajeOrdenCompra ro = new VehiculoRepostajeOrdenCompra();
            ro.VincularRepostaje(CodOrdenCompra, CodVehiculo, IdRegistro);

            //Cargamos orden de compra para obtener variables y asignar
            ro = new ConsultaVehiculoRepostajeOrdenCompra().CargarFicha(CodOrdenCompra);

            TxtOrdenCompra.Text = Utilidades.FechaToString(ro.FECHA_HORA) + " - " + new GALLANEX_ConsultaValoresFijos().CargarFicha("CARGA_ORDEN_COMPRA", ro.COD_TIPO_CARGA).DESCRIPCION;
        }


        /// <summary>
        /// Builds the expense from the stored record, not from the values on screen, so unsaved
        /// edits are not included. The form closes afterwards, whatever the outcome of the expense
        /// steps.
        /// </summary>
        private void BtCrearGasto_Click(object sender, EventArgs e)
        {
            if (Uc_MessageBox.Confirm("tAtencion", "MDeseaGenerarUnGastoRelacionadoConEsteRepostaje"))
            {
                VehiculoRepostaje repostaje = new ConsultaVehiculoRepostaje().CargarFicha(iCodVehiculo, iIdRegistro);
                CrearGastoRelacionado(repostaje);
                Close();
            }
        }

        /// <summary>
        /// The button is shown only when CargarDatos found an expense. The expense opens only if it
        /// belongs to the active company; otherwise an alert is shown.
        /// </summary>
        private void BtVerGastoRelacionado_Click(object sender, EventArgs e)
        {
            Gasto gasto = new ConsultaVehiculoRepostaje().GastoRelacionado(iCodVehiculo, iIdRegistro);
            if (gasto.COD_EMPRESA != Globals.Empresa_Activa)
            {
                Uc_MessageBox.Alert("tError", "MElGastoNoPerteneceALaEmpresaActiva", Tipo.Error);
            }
            else
            {
                Capa_Presentacion.Modulos.Gastos.Frm_Gasto frm = new Gastos.Frm_Gasto(gasto.COD_GASTO, gasto.COD_EMPRESA);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// With no deposit selected, EditValue is null and Convert.ToInt32 gives 0, so no form
        /// opens.
        /// </summary>
        private void BtAbrirDeposito_Click(object sender, EventArgs e)
        {
            //Abrimos el depósito seleccionado
            int COD_DEPOSITO = Convert.ToInt32(CboDeposito.EditValue);
            if(COD_DEPOSITO > 0)
            {
                Modulos.MantGenerales.Frm_DepositoGasoil frm = new Modulos.MantGenerales.Frm_DepositoGasoil(COD_DEPOSITO);
                frm.ShowDialog();
            }
        }
    }
}
