/*
 * Creates an "other concepts" invoice record in the active invoice series from a work order, whose
 * code is given to the constructor. On load it sets today's date and fills the payment method,
 * service type and IVA combos. The client code field resolves the client name when focus leaves
 * it, or through a search opened by F3 or the search button. Accept validates the required
 * controls and opens one SQL transaction. It inserts the header and then one amount line per
 * operator row and per article row of the work order. If any insert returns -1 it rolls everything
 * back and stops; otherwise it commits, shows the new record in Frm_OtrosConceptos and closes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Data;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Capa_Presentacion.Modulos.OtrosConceptos;


namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerCrearOtrosConceptosDesdeOrden : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Work order whose operator and article rows become the amount lines. It is set only by
        /// the constructor.
        /// </summary>
        private int CodOrdenTrabajo = 0;
        public Frm_TallerCrearOtrosConceptosDesdeOrden(int CodOrdenTrabajo)
        {
            // Must run before InitForm, because InitForm styles and masks the controls created
            // here.
            InitializeComponent();
            this.CodOrdenTrabajo = CodOrdenTrabajo;
            //Al iniciar el formulario
            InitForm();
        }


        //Función para inicializar los formularios
        public void InitForm()
        {
            //Diccionario idiomas
            Utilidades.AplicarIdiomaFormulario(this);
            //Estilo para los control que se seleccionan
            Utilidades.EstiloFocus(this);
            //Mascara campos números
            Utilidades.AplicarMascaraFecha(this.TxtFecha);
            Utilidades.AplicarMascaraNumerico(this.TxtCod_Cliente, 20);
            //Bloquear campo
            Utilidades.BloquearTxt(TxtDes_Cliente);
        }

        //Al cargar el formulario
        private void Frm_TallerCrearOtrosConceptosDesdeOrden_Load(object sender, EventArgs e)
        {

            //Ponemos la fecha de hoy
            this.TxtFecha.DateTime = System.DateTime.Today;

            //Cargar Combo Formas de pagos
            Utilidades.CargarComboFormaPago(CmbFormaPago, ImgListTotal, 0, 0);

            //Cargar Combo Tipo de Servicio
            Utilidades.CargarComboTipoServicio(CmbTipoConcepto, ImgListTotal, 0, string.Empty);

            //Cargar Combo IVAS
            Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, 0); ;

        }

        /// <summary>
        /// Nothing has been written at this point and no transaction is open, so closing simply
        /// discards the input.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close(); ;
        }

        /// <summary>
        /// Writes the header and all its lines as one unit. If any step fails, the transaction
        /// rollback leaves nothing behind, and this form stays open so the user can retry.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validamos los datos obligatorios
            List<string> Controles = new List<string>();
            // Only these six controls are checked by ValidarForm. If it returns false the handler
            // exits before the waiting form or the transaction exist.
            Controles.Add(TxtFecha.Name.ToString());
            Controles.Add(TxtCod_Cliente.Name.ToString());
            Controles.Add(TxtDescripcion.Name.ToString());
            Controles.Add(CmbFormaPago.Name.ToString());
            Controles.Add(CmbTipoConcepto.Name.ToString());
            Controles.Add(CmbIVA.Name.ToString());

            //Si los datos obligatorios no estan llenos error
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            //MostrarEspera
            Utilidades.MostrarWaitingForm();

            //Creamos la transacción para la inserción
            System.Data.SqlClient.SqlTransaction Trans = Capa_Negocio.InterfaceSQL.AbrirTransaccion();

            //Obtener Objeto de OtrosConceptosFactura
            Capa_Negocio.OtrosConceptosFactura OtroConcepto = new Capa_Negocio.OtrosConceptosFactura();
            // Every business object below gets the same transaction, so all reads and inserts
            // commit or roll back together.
            OtroConcepto.TRANS = Trans;

            //Obtener Consulta de OtrosConceptosFactura
            Capa_Negocio.ConsultaOtrosConceptosFactura ConsultaOtroConcepto = new Capa_Negocio.ConsultaOtrosConceptosFactura();
            // The header code is read inside the transaction and incremented by one. For example,
            // if RecuperaId returns 41 for the active series, the new header gets 42.
            ConsultaOtroConcepto.TRANS = Trans;


            //Calculamos el código de Otros Conceptos
            OtroConcepto.COD_OTROS_CONCEPTOS = ConsultaOtroConcepto.RecuperaId(Capa_Negocio.Globals.SerieFact_Activa) + 1;

            // LLenamos los campos que le llegan por parámetros
            OtroConcepto.SERIE_FACT = Capa_Negocio.Globals.SerieFact_Activa;

            //Cargamos los datos en el objeto
            OtroConcepto.FECHA = TxtFecha.DateTime;
            // The IVA combo is not stored on the header. It is applied to each amount line
            // instead.
            OtroConcepto.COD_CLIENTE = Convert.ToInt32(TxtCod_Cliente.EditValue);
            OtroConcepto.DESCRIPCION = TxtDescripcion.Text;
            OtroConcepto.COD_FORMA_PAGO = Convert.ToInt32(CmbFormaPago.EditValue);
            OtroConcepto.COD_TIPO_SERVICIO = Convert.ToString(CmbTipoConcepto.EditValue);

            //Realizamos la inserción
            int res = OtroConcepto.Insert();
            //Se se ha producido un error
            if (res == -1)
            {
                //Mostramos el mensaje
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                // Rolling back discards the failed header. The waiting form must be closed here as
                // well, because the return skips the closing call further down.
                Trans.Rollback();
                Utilidades.CerrarWaitingForm();
                return;
            }
            else
            {
                // Obtenemos Mano de Obra
                Capa_Negocio.ConsultaTallerManoObra ConsultaWiller = new ConsultaTallerManoObra();
                ConsultaWiller.TRANS = Trans;
                // The whole labour table is loaded once, before the loop, and is only used to look
                // up descriptions by COD_MANO_OBRA.
                DataTable tablaWillers = ConsultaWiller.ConsultaGrid();

                // Creamos Concepto en OtrosConceptosFacturaImporte
                Capa_Negocio.ConsultaOtrosConceptosFacturaImporte ConsultaOtroConceptoImo = new Capa_Negocio.ConsultaOtrosConceptosFacturaImporte();
                ConsultaOtroConceptoImo.TRANS = Trans;

                // Obtenemos operarios de orden trabajo operario
                Capa_Negocio.ConsultaTallerOrdenTrabajoOperario ConsultaOrdenTrabajoOperario = new ConsultaTallerOrdenTrabajoOperario();
                ConsultaOrdenTrabajoOperario.TRANS = Trans;
                // Operator rows of this work order. Each row produces one amount line.
                DataTable tablaOperariosOrdenTrabajo = ConsultaOrdenTrabajoOperario.ConsultaGrid(this.CodOrdenTrabajo);

                // Recorremos los operarios de la orden de trabajo
                for (int i = 0; i < tablaOperariosOrdenTrabajo.Rows.Count; i++)
                {
                    // Order Details - OT_operario
                    decimal importe_t_mano_obra = Convert.ToDecimal(tablaOperariosOrdenTrabajo.Rows[i]["IMPORTE_T_MANO_OBRA"]);
                    // TIEMPO only feeds the line text, and IMPORTE_TOTAL becomes the line amount
                    // as read, without recalculation.
                    decimal tiempo = Convert.ToDecimal(tablaOperariosOrdenTrabajo.Rows[i]["TIEMPO"]);
                    decimal importe_total = Convert.ToDecimal(tablaOperariosOrdenTrabajo.Rows[i]["IMPORTE_TOTAL"]);

                    // OtrosConceptoImporte
                    int Cod_Concepto = ConsultaOtroConceptoImo.RecuperaId(OtroConcepto.COD_OTROS_CONCEPTOS, Capa_Negocio.Globals.SerieFact_Activa) + 1;

                    // Mano de Obra
                    string Concepto = Utilidades.Traducir("tManoDeObra");
                    // The line text starts as the translated "tManoDeObra". It is replaced by the
                    // labour description only when the row has a COD_MANO_OBRA and that code
                    // matches a labour row; a null code or no match keeps the generic text.
                    if (tablaOperariosOrdenTrabajo.Rows[i]["COD_MANO_OBRA"] != DBNull.Value)
                    {
                        // The filter is built by appending the code converted to int, and only the
                        // first matching row is used.
                        DataRow[] WillerFilter = tablaWillers.Select("COD_MANO_OBRA = " + Convert.ToInt32(tablaOperariosOrdenTrabajo.Rows[i]["COD_MANO_OBRA"]));

                        if (WillerFilter.Length > 0)
                            Concepto = Convert.ToString(WillerFilter[0]["DESCRIPCION"]);
                    }

                    // The line code is asked for again on every pass, after the previous line's
                    // insert, and inside the same transaction. Each line therefore takes its code
                    // from RecuperaId plus one at that moment.
                    Capa_Negocio.OtrosConceptosFacturaImporte ConceptoImporte = new Capa_Negocio.OtrosConceptosFacturaImporte();
                    ConceptoImporte.TRANS = Trans;
                    ConceptoImporte.COD_OTROS_CONCEPTOS = OtroConcepto.COD_OTROS_CONCEPTOS;
                    ConceptoImporte.SERIE_FACT = Capa_Negocio.Globals.SerieFact_Activa;
                    ConceptoImporte.COD_CONCEPTO = Cod_Concepto;
                    // The text is the labour name, " - ", the time as formatted by
                    // HoraDecimalToHHMM, and an "h" suffix.
                    ConceptoImporte.CONCEPTO = Concepto + " - " + Utilidades.HoraDecimalToHHMM(tiempo) + "h";
                    ConceptoImporte.IMPORTE = importe_total;
                    // Every line, for both labour and articles, takes the same IVA code chosen in
                    // the combo.
                    ConceptoImporte.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

                    // realizamos el insert
                    if (ConceptoImporte.Insert() == -1)
                    {
                        //Mostramos el mensaje
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        // This rollback also undoes the header and any lines inserted in earlier
                        // passes.
                        Trans.Rollback();
                        Utilidades.CerrarWaitingForm();
                        return;
                    }
                }



                // Obtenemos los artículos de la orden de trabajo
                Capa_Negocio.ConsultaTallerOrdenTrabajoArticulo ConsultaArticuloM = new ConsultaTallerOrdenTrabajoArticulo();
                ConsultaArticuloM.TRANS = Trans;
                // Article rows of the same work order. They are added after all labour lines, so
                // their line codes come later.
                DataTable TablaArtManual = ConsultaArticuloM.ConsultaGrid(this.CodOrdenTrabajo);

                // Recorremos los artículos de la orden de trabajo
                for (int i = 0; i < TablaArtManual.Rows.Count; i++)
                {
                    string descripcion = Convert.ToString(TablaArtManual.Rows[i]["DESCRIPCION"]);
                    decimal uds = Convert.ToDecimal(TablaArtManual.Rows[i]["UNIDADES"]);
                    decimal importe = Convert.ToDecimal(TablaArtManual.Rows[i]["IMPORTE"]);
                    // IMPORTE is the unit price, which appears only in the text, while TOTAL
                    // becomes the line amount.
                    decimal total = Convert.ToDecimal(TablaArtManual.Rows[i]["TOTAL"]);

                    // OtrosConceptoImporte
                    int Cod_Concepto = ConsultaOtroConceptoImo.RecuperaId(OtroConcepto.COD_OTROS_CONCEPTOS, Capa_Negocio.Globals.SerieFact_Activa) + 1;


                    Capa_Negocio.OtrosConceptosFacturaImporte ConceptoImporte = new Capa_Negocio.OtrosConceptosFacturaImporte();
                    ConceptoImporte.TRANS = Trans;
                    ConceptoImporte.COD_OTROS_CONCEPTOS = OtroConcepto.COD_OTROS_CONCEPTOS;
                    ConceptoImporte.SERIE_FACT = Capa_Negocio.Globals.SerieFact_Activa;
                    ConceptoImporte.COD_CONCEPTO = Cod_Concepto;
                    // For example, uds 2, descripcion "Filtro" and importe 10 give "2 x Filtro ("
                    // + prefix + ImporteToString(10) + suffix + ")". The stray second semicolon is
                    // an empty statement.
                    ConceptoImporte.CONCEPTO = Convert.ToString(uds) + " x " + descripcion + " (" + Globals.MonedaPrefijo + Utilidades.ImporteToString(importe) + Globals.MonedaSufijo + ")"; ;
                    ConceptoImporte.IMPORTE = total;
                    ConceptoImporte.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

                    // realizamos el insert
                    if (ConceptoImporte.Insert() == -1)
                    {
                        //Mostramos el mensaje
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        Trans.Rollback();
                        Utilidades.CerrarWaitingForm();
                        return;
                    }
                }


                //Confirmamos los cambios
                Trans.Commit();
                // Committing before the next form opens means that form works with the saved
                // record.
                Utilidades.CerrarWaitingForm();

                //Mostrar formulario
                Frm_OtrosConceptos Form = new Frm_OtrosConceptos(OtroConcepto.COD_OTROS_CONCEPTOS, OtroConcepto.SERIE_FACT);
                // ShowDialog blocks until the opened record form is closed, and only then does
                // this form close.
                Form.ShowDialog();
                this.Close();
            }
        }


        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            // Both the code field and the name field are handed to the shared client search.
            Utilidades.FormBuscarCliente(TxtCod_Cliente, TxtDes_Cliente);
        }



        /// <summary>
        /// F3 in the code field opens the same search as the button.
        /// </summary>
        private void TxtCod_Cliente_KeyDown(object sender, KeyEventArgs e)
        {
            //Si pulsamos F3 buscamos
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCod_Cliente, TxtDes_Cliente);
        }

        /// <summary>
        /// An empty code clears the name. Otherwise the text is converted to int and checked with
        /// Existe before the client record is loaded. An unknown code shows an error, clears both
        /// fields and puts focus back on the code field.
        /// </summary>
        private void TxtCod_Cliente_Leave(object sender, EventArgs e)
        {
            //Si el campo no esta vacio
            if (this.TxtCod_Cliente.Text != string.Empty)
            {
                //Obtenemos la consulta del Cliente
                Capa_Negocio.ConsultaCliente Consulta = new Capa_Negocio.ConsultaCliente();
                //Preguntamos si existe
                if (Consulta.Existe(System.Convert.ToInt32(this.TxtCod_Cliente.Text)))
                {
                    //Nos devuelve la ficha de Cliente
                    Capa_Negocio.Cliente Cliente = Consulta.CargarFicha(System.Convert.ToInt32(this.TxtCod_Cliente.Text));
                    //Cargamos datos de los controles
                    this.TxtDes_Cliente.Text = Cliente.NOMBRE;
                }
                else
                {
                    //Mostramos el mensaje de error
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    //Limpiamos los campos
                    this.TxtCod_Cliente.Text = string.Empty;
                    this.TxtDes_Cliente.Text = string.Empty;
                    //Nos posicionamos en el control
                    this.TxtCod_Cliente.Focus();
                }
            }
            else
                this.TxtDes_Cliente.Text = string.Empty;
        }

        /// <summary>
        /// BtCancelar has the highest tab index (7). Leaving it sends focus back to TxtFecha (index
        /// 0), so tabbing cycles through the form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            //Si salimos nos posicionamos en el primer control
            this.TxtFecha.Focus();
        }
        
    }

}
