/*
 * Edits one supplier record and the lists tied to it: its purchased articles, expenses, attached
 * documents and related vehicles. BtAceptar_Click checks the required fields and builds a
 * Capa_Negocio.Proveedor from the controls. It then runs two NIF checks and inserts or updates
 * according to Estado, storing the saved code in iUltimoIdInsertado before the form closes. The
 * Leave handlers look things up while the user types: country name, town from postcode, duplicate
 * code and duplicate NIF. Each grid tab first builds its columns and then binds a DataTable
 * fetched by CodProveedor or by the code typed in TxtCodProveedor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json.Linq;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor : DevExpress.XtraEditors.XtraForm
    {
        #region [ Ficha - Datos ]

        /// <summary>
        /// Saves the form in a fixed order. First the required fields, then the zero-code check,
        /// then object construction, a NIF validity warning that does not block, and a
        /// duplicate-NIF confirmation that does block. Only after all of these does it choose
        /// update or insert. If Estado is neither "UPDATE" nor "INSERT", nothing is saved and the
        /// form stays open.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region VALIDACIONES DE FORMULARIO


            // VALIDACION DE FORMULARIO 
            List<string> camposAValidar = new List<string>();

            // Only these four controls are mandatory, so every other field may be blank when
            // saving.
            camposAValidar.Add(TxtRazonSocial.Name);
            camposAValidar.Add(CmbCodGrupo.Name);
            camposAValidar.Add(CboFormaPago.Name);
            camposAValidar.Add(CboIVA.Name);

            // Se realiza la comprobacion de los campos obligatorios usando los campos de arriba
            // Si es false al validar que algo fallo y no realizo nada.
            if (!ValidarFormularios.ValidarForm(this, camposAValidar.ToArray())) return;
            #endregion

            // Se comprueba que la clave no sea 0
            if ((Convert.ToInt32(TxtCodProveedor.Text)) == 0)
            {
                // The form stays open so the user can enter a nonzero code.
                UserControls.Uc_MessageBox.Alert("tError", "MNoSePuedeGuardarElRegistroConCodigo0", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                #region INICIAR OBJETO
                // Creamos el objeto
                Capa_Negocio.Proveedor objReg = new Capa_Negocio.Proveedor();

                //Rellenamos ela clave y descripcion para comparar si existe y modificar o crear nuevo registro
                objReg.COD_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);

                // Optional text fields are copied only when they are non-empty, so a blank control
                // leaves that property at whatever the new Proveedor object starts with.
                if (TxtCuentaContable.Text.Length > 0) objReg.CUENTA_CONTABLE = TxtCuentaContable.Text;
                if (TxtNIF.Text.Length > 0) objReg.NIF = TxtNIF.Text;
                if (TxtFax.Text.Length > 0) objReg.FAX = TxtFax.Text;
                if (TxtRazonSocial.Text.Length > 0) objReg.NOMBRE = TxtRazonSocial.Text;
                if (TxtContacto.Text.Length > 0) objReg.CONTACTO = TxtContacto.Text;
                if (TxtDomicilio.Text.Length > 0) objReg.DOMICILIO = TxtDomicilio.Text;
                if (TxtMail.Text.Length > 0) objReg.E_MAIL = TxtMail.Text;
                if (TxtCodPostal.Text.Length > 0) objReg.COD_POSTAL = TxtCodPostal.Text;
                if (TxtPoblacion.Text.Length > 0) objReg.POBLACION = TxtPoblacion.Text;
                if (TxtURL.Text.Length > 0) objReg.URL = TxtURL.Text;
                if (TxtProvincia.Text.Length > 0) objReg.PROVINCIA = TxtProvincia.Text;
                // SelectedIndex -1 means nothing is chosen, and EditValue is read only after that
                // check.
                if (CmbNivelSatisfaccion.SelectedIndex != -1) objReg.NIVEL_SATISFACCION = CmbNivelSatisfaccion.EditValue.ToString();
                if (TxtPaisCod.Text.Length > 0) objReg.COD_PAIS = TxtPaisCod.Text;
                if (CmbCodGrupo.SelectedIndex != -1) objReg.COD_PROVEEDOR_GRUPO = Convert.ToInt32(CmbCodGrupo.EditValue.ToString());
                if (TxtTelefono1.Text.Length > 0) objReg.TELEFONO_1 = TxtTelefono1.Text;
                // The flag is stored as "S" or "N" and is always assigned, never left unset.
                if (ChkProvHomologado.Checked) objReg.HOMOLOGADO = "S"; else objReg.HOMOLOGADO = "N";
                // COD_IVA is assigned without a SelectedIndex check; Convert.ToInt32 turns a null
                // EditValue into 0.
                objReg.COD_IVA = Convert.ToInt32(CboIVA.EditValue);
                if (CboFormaPago.SelectedIndex != -1) objReg.COD_FORMA_PAGO = Convert.ToInt32(CboFormaPago.EditValue.ToString());
                if (TxtNotas.Text.Length > 0) objReg.OBSERVACION = TxtNotas.Text;
                // The checkbox value is saved even while CmbCodGrupo_EditValueChanged has hidden
                // it for group 1.
                objReg.VISIBLE_EN_TOUCH = ChkVisibleEnTouch.Checked;

                #endregion
                #region CIF/NIF/NIE VALIDO
                // ComprobarSiCifNifNieEsValido leaves ImgNifValido visible when the number is
                // invalid, so a visible image here means "invalid".
                ComprobarSiCifNifNieEsValido();
                if (ImgNifValido.Visible)
                {
                    // This is a warning only; execution carries on and the record is still saved.
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MElCifNifNieIntroducidoNoEsValido", UserControls.Uc_MessageBox.Tipo.Warning);
                }
                #endregion
                #region CIF/NIF EXISTE
                // Se busca un proveedor con ese NIF
                object[] resultado = new ConsultaProveedor().BuscarProveedorPorNIF(TxtNIF.Text);

                // Si existe
                if (resultado[0].ToString() == "SI_EXISTE_PROVEEDOR")
                {
                    // Se coge el proveedor
                    Capa_Negocio.Proveedor objProv = resultado[1] as Capa_Negocio.Proveedor;

                    // Si El codigo de proveedor existente no coincide con el proveedor al que se intenta guardar el nif
                    if (objProv.COD_PROVEEDOR != Convert.ToInt32(TxtCodProveedor.Text))
                    {
                        // Mensaje confirmación
                        if (!UserControls.Uc_MessageBox.Confirm("tAtencion", "MYaExisteUnProveedorConEseCIFNIFDeseaContinuar"))
                        {
                            // Declining the confirmation cancels the whole save. When the matching
                            // NIF belongs to this same supplier code, no question is asked.
                            return;
                        }
                    }
                }
                #endregion
                #region INSERTAR O ACTUALIZAR REGISTROS
                #region UPDATE
                // Estado decides the branch. Update overwrites the existing row for COD_PROVEEDOR,
                // while insert first rejects a code that is already taken.
                if (Estado == "UPDATE")
                {
                    // Se hace el update
                    int dr = objReg.Update();

                    // Si ha fallado nos aparecera un aviso
                    if (dr == -1)
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // Cierra el form.
                        iUltimoIdInsertado = objReg.COD_PROVEEDOR;
                        // iUltimoIdInsertado is set before Close so whoever opened the form can
                        // read the saved code afterwards.
                        Close();
                    }
                }
                #endregion
                #region INSERT
                else if (Estado == "INSERT")
                {
                    #region COMPROBAR SI EXISTE
                    // This repeats the check done in TxtCodProveedor_Leave, because the user may
                    // save without leaving the code box or after ignoring its alert.
                    ConsultaProveedor objConProveedor = new ConsultaProveedor();
                    if (objConProveedor.Existe(objReg.COD_PROVEEDOR))
                    {
                        UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                        // Nothing is written when the code exists; the user must choose another
                        // code.
                        return;
                    }
                    #endregion

                    // Insert returns -1 on failure, and the form then stays open with the data the
                    // user entered.
                    int FilasAfectadas = objReg.Insert();
                    if (FilasAfectadas == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        // A collaborator gets the vehicle and driver dialog for the new code, and
                        // the vehicle tab is rebuilt after it.
                        if (EsColaborador)
                        {
                            // The dialog gets the new supplier code, name and mail, so it runs
                            // only after the insert has succeeded.
                            new Frm_NuevoColaborador_AltaVehiculoYConductor(objReg.COD_PROVEEDOR, TxtRazonSocial.Text, TxtMail.Text).ShowDialog();
                            PestanaVehiculosRelacionados();
                        }
                        // Set for both collaborator and ordinary inserts, just before closing.
                        iUltimoIdInsertado = objReg.COD_PROVEEDOR;

                        // Cierra el form.
                        Close();
                    }
                }
                #endregion
                #endregion // FIN DE INSERTAR O ACTUALIZAR REGISTROS
            }
        }

        /// <summary>
        /// Closes without saving; nothing in the controls is written.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion

        #region[Ficha - Controles ]


        /// <summary>
        /// Resolves a typed country code into its name. A known code fills TxtPaisDesc. An unknown
        /// code shows an error, clears both boxes and puts focus back on the code. An empty code
        /// just clears the name.
        /// </summary>
        private void TxtPaisCod_Leave(object sender, EventArgs e)
        {
            TextEdit oTxt = (TextEdit)sender;
            if (oTxt.Text != "")
            {
                string sRef = oTxt.Text;
                ConsultaPais oPais = new ConsultaPais();
                if (oPais.Existe(sRef))
                {
                    GALLANEX_Pais oIdm = oPais.CargarFicha(sRef);
                    TxtPaisDesc.Text = oIdm.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    oTxt.Text = "";
                    TxtPaisDesc.Text = "";
                    oTxt.Focus();
                }
            }
            else TxtPaisDesc.Text = "";
        }

        /// <summary>
        /// F3 opens the shared search form for "PAIS", which fills both the code box and the
        /// description box.
        /// </summary>
        private void TxtPaisCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscar((TextEdit)sender, TxtPaisDesc, "PAIS");
            }
        }
        /// <summary>
        /// Same search as F3 in the code box, always aimed at TxtPaisCod.
        /// </summary>
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscar(TxtPaisCod, TxtPaisDesc, "PAIS");
        }


        /// <summary>
        /// Gives an early warning while typing, using the same lookup that BtAceptar_Click repeats
        /// at save time. Here it only informs; it never blocks.
        /// </summary>
        private void TxtNIF_Leave(object sender, EventArgs e)
        {
            if (TxtNIF.Text != string.Empty)
            {
                // Se busca un proveedor con ese NIF
                object[] resultado = new ConsultaProveedor().BuscarProveedorPorNIF(TxtNIF.Text);

                // Si existe
                if (resultado[0].ToString() == "SI_EXISTE_PROVEEDOR")
                {
                    // Element 1 of the result holds the found supplier when element 0 is
                    // "SI_EXISTE_PROVEEDOR".
                    Capa_Negocio.Proveedor objProv = resultado[1] as Capa_Negocio.Proveedor;

                    // Se mira si el proveedor es el mismo que el codigo del interior de la ficha
                    if (objProv.COD_PROVEEDOR != Convert.ToInt32(TxtCodProveedor.Text))
                    {
                        // The message includes the other supplier as "code - name", for example
                        // "12 - Name", so the user can find the conflicting record.
                        UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteUnProveedorConEseCIFNIF", UserControls.Uc_MessageBox.Tipo.Warning, objProv.COD_PROVEEDOR + " - " + objProv.NOMBRE);
                    }
                }
            }
        }
        /// <summary>
        /// Sets ImgNifValido as an "invalid number" marker and returns nothing; callers read
        /// ImgNifValido.Visible afterwards. The check runs only when a NIF is entered and the
        /// country code is exactly "ESP". For example, country "FRA" or an empty NIF hides the
        /// image whatever the number is.
        /// </summary>
        private void ComprobarSiCifNifNieEsValido()
        {
            if (!string.IsNullOrEmpty(TxtNIF.Text) && !string.IsNullOrEmpty(TxtPaisCod.Text) && TxtPaisCod.Text == "ESP")
            {
                // GetTipo classifies the text as CIF, NIF or NIE, and each type is validated by
                // its own routine.
                Capa_Negocio.ValidarNifCifNie.Tipo tipoNIF = Capa_Negocio.ValidarNifCifNie.GetTipo(TxtNIF.Text);
                if (tipoNIF == Capa_Negocio.ValidarNifCifNie.Tipo.CIF)
                {
                    ImgNifValido.Visible = !Capa_Negocio.ValidarNifCifNie.EsUnCifValido(TxtNIF.Text);
                }
                else if (tipoNIF == Capa_Negocio.ValidarNifCifNie.Tipo.NIF)
                {
                    ImgNifValido.Visible = !Capa_Negocio.ValidarNifCifNie.EsUnNifValido(TxtNIF.Text);
                }
                else if (tipoNIF == Capa_Negocio.ValidarNifCifNie.Tipo.NIE)
                {
                    ImgNifValido.Visible = !Capa_Negocio.ValidarNifCifNie.EsUnNieValido(TxtNIF.Text);
                }
                else
                {
                    // A text that matches none of the three types counts as invalid and shows the
                    // marker.
                    ImgNifValido.Visible = true;

                }
            }
            else
            {
                // Outside Spain, or with either box empty, no validation applies and the marker is
                // hidden.
                ImgNifValido.Visible = false;
            }
        }


        #endregion

        #region [ Pestaña Compra ]

        #region ArticulosProveedor

        /// <summary>
        /// Defines the article-purchase grid columns. Their order values step by 10 (0, 10, 20 …
        /// 60), which fixes the left-to-right order.
        /// </summary>
        private void InciarGridArticulos()
        {
            Utilidades.AnadirColumna(gvArticulos, "ID_REGISTRO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utilidades.AnadirColumnaFecha(gvArticulos, "FECHA_COMPRA", Utilidades.Traducir("tFechaCompra"), 10, 20);
            Utilidades.AnadirColumna(gvArticulos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 20, 10);
            Utilidades.AnadirColumna(gvArticulos, "DESCRIPCION", Utilidades.Traducir("tArticulo"), 30, 50);
            Utilidades.AnadirColumnaImporte(gvArticulos, "UNIDADES", Utilidades.Traducir("tUnidades"), 40, 10);
            Utilidades.AnadirColumnaImporte(gvArticulos, "IMPORTE_UNIDAD", Utilidades.Traducir("tPrecioUnidad"), 50, 15);
            Utilidades.AnadirColumna(gvArticulos, "REFERENCIA", Utilidades.Traducir("tReferencia"), 60, 15);
        }

        /// <summary>
        /// Binds the articles bought from the supplier whose code is in TxtCodProveedor.
        /// </summary>
        public void GridArticuloProveedor_CargarDatos()
        {
            try
            {
                // The key comes from the text box, not from CodProveedor, so the box must hold a
                // number when this runs.
                DataTable dtServicios = new ConsultaTallerArticuloProveedor().ConsultaGridPorProvedor(Convert.ToInt32(TxtCodProveedor.Text));

                GridArticulos.DataSource = dtServicios;

            }
            catch (Exception ex)
            {
                // Se guarda el error
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        #endregion

        #region GASTOS

        /// <summary>
        /// Builds the expense grid. PAGADO is loaded as data so that
        /// gvGastos_CustomUnboundColumnData can turn it into the IMGPAGADO status image. The button
        /// column opens the selected expense.
        /// </summary>
        private void Iniciar_Grid_Gastos()
        {
            // The key and flag columns get empty captions; the extra false argument is passed to
            // these and to the zero-width document keys below.
            Utilidades.AnadirColumna(gvGastos, "PAGADO", "", 0, 5, false);
            Utilidades.AnadirColumna(gvGastos, "CONTABILIZADO", "", 8, 1, false);

            Utilidades.AnadirColumna(gvGastos, "COD_DOCUMENTO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvGastos, "COD_EMPRESA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvGastos, "ALBARAN_RELACIONADO", "", 0, 0, false);

            Utilidades.AnadirColumnaImagen(gvGastos, "IMGPAGADO", Utilidades.Traducir("tPagado"), 0, 20);

            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA_GASTO", Utilidades.Traducir("tFecha"), 10, 100);
            Utilidades.AnadirColumna(gvGastos, "CONCEPTO", Utilidades.Traducir("tConcepto"), 20, 150);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 150);
            Utilidades.AnadirColumnaImporte(gvGastos, "TOTAL", Utilidades.Traducir("tTotal"), 80, 100);
            Utilidades.AnadirColumnaBoton(GridGastos, gvGastos, "BTN_ABRIR_JORNADA", Utilidades.Traducir("tAbrir"), 90, 20, Imagenes.Images[0]);
            // Indicamos que la columna del boton sera editable
            Utilidades.ColumnasEditables(gvGastos, new List<string>()
            {
                "BTN_ABRIR_JORNADA",
            });

            // The button column's repository item is wired to Frm_Proveedor_Click, which opens the
            // selected expense through AbrirGasto.
            GridGastos.RepositoryItems[("BTN_ABRIR_JORNADA")].Click += new EventHandler(Frm_Proveedor_Click);
            // Pinning the button to the right keeps it visible when the grid scrolls horizontally.
            gvGastos.Columns["BTN_ABRIR_JORNADA"].Fixed = FixedStyle.Right;
        }

        /// <summary>
        /// Loads the expenses filtered by one supplier code taken from TxtCodProveedor. Errors go
        /// to sErrorAlCargar just as in the articles grid.
        /// </summary>
        public void CargarDatos_Gastos()
        {
            try
            {
                // Creamos el diccionario donde se guardaran los filtros necesarios para el grid
                Dictionary<string, object> dicFiltroGrid = new Dictionary<string, object>();

                // Gastos filtrados por el proveedor
                dicFiltroGrid["COD_PROVEEDOR"] = Convert.ToInt32(TxtCodProveedor.Text);

                // Se carga el grid
                GridGastos.DataSource = new ConsultaGasto().ConsultaGrid(dicFiltroGrid);
            }
            catch (Exception ex)
            {
                // Se capta el error
                sErrorAlCargar = sOrigenError + ex.Message;
            }

        }


        #endregion

        private void BtServiciosEstadisticas_Click(object sender, EventArgs e)
        {

        }
        private void BtFacturacion_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region [ Pestaña Documentos ]

        /// <summary>
        /// Rebuilds the documents tab: columns first, then data, so the bound fields always have
        /// matching columns.
        /// </summary>
        private void PestanaDocumentos()
        {
            AnadirColumnasDocumentos();

            CargarDatosDocumentos();
        }

        private void AnadirColumnasDocumentos()
        {
            // Clearing first lets the method run again without adding duplicate columns.
            gvDocumentacion.Columns.Clear();

            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 0, 0, false);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 30);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), 1, 15);
            Utilidades.AnadirColumna(gvDocumentacion, "AUTOR", Utilidades.Traducir("tAutor"), 2, 15);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 4, 15);
        }
        /// <summary>
        /// Loads the supplier's documents and passes them through
        /// Utilidades.AplicarPermisosCategorias before binding. Any exception is swallowed, which
        /// leaves the grid as it was.
        /// </summary>
        private void CargarDatosDocumentos()
        {
            try
            {
                ConsultaProveedorDocumento oCon = new ConsultaProveedorDocumento();

                GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(oCon.ConsultaGrid(CodProveedor));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens a blank document form under the "PROVEEDOR" owner with the "PRO_" file prefix,
        /// then reloads the grid after the modal dialog closes.
        /// </summary>
        private void BtNuevoDocumentacion_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Documento oFrm = new Comunes.Frm_Documento("PROVEEDOR", "PRO_");
            oFrm.iCod1 = CodProveedor;
            oFrm.ShowDialog();
            CargarDatosDocumentos();
        }
        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            AbrirFichaDocumento();
        }
        /// <summary>
        /// Deletes exactly one selected document after a Yes/No confirmation. With zero or several
        /// rows selected it does nothing.
        /// </summary>
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    ProveedorDocumento oTable = new ProveedorDocumento();
                    int iDrDel;
                    int[] aSelectedRows = gvDocumentacion.GetSelectedRows();

                    oTable.COD_PROVEEDOR = CodProveedor;
                    oTable.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(aSelectedRows[0], "COD_DOCUMENTO");
                    oTable.ID_GUID = (string)gvDocumentacion.GetRowCellValue(aSelectedRows[0], "ID_GUID");

                    // The stored file, addressed by the "PRO_" prefix and the row's ID_GUID, is
                    // removed first. The database row is deleted only if that succeeds.
                    bool resultado = GestionArchivos.Eliminar("PRO_", oTable.ID_GUID);
                    if (resultado)
                    {
                        iDrDel = oTable.Delete();
                        if (iDrDel == -1)
                        {
                            UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        }
                        // The grid is reloaded even when the row delete returned -1, so it shows
                        // what is actually stored.
                        CargarDatosDocumentos();
                    }
                    else
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }
        /// <summary>
        /// A double click does the same as the Modify button.
        /// </summary>
        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaDocumento();
        }
        /// <summary>
        /// Opens the selected document for editing. Exactly one row must be selected, and it must
        /// not be the auto-filter row, whose handle is not a data row and holds no COD_DOCUMENTO.
        /// </summary>
        private void AbrirFichaDocumento()
        {
            int[] aSelectedRows = gvDocumentacion.GetSelectedRows();

            if (aSelectedRows.Length == 1 && aSelectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int iCod = Convert.ToInt32(gvDocumentacion.GetRowCellValue(aSelectedRows[0], "COD_DOCUMENTO").ToString());
                // The code is passed both to the constructor and to CodDocumento, and iCod1 ties
                // the document to this supplier.
                Comunes.Frm_Documento oFrm = new Comunes.Frm_Documento("PROVEEDOR", iCod, "PRO_");
                oFrm.iCod1 = CodProveedor;
                oFrm.CodDocumento = iCod;
                oFrm.ShowDialog();
                // Reloaded after the modal form closes, so changes made there show at once.
                CargarDatosDocumentos();
            }
        }

        #endregion
        #region [ Pestaña Vehículos relacionados ]

        /// <summary>
        /// Same pattern as the documents tab: clear and add the columns, then bind the vehicles for
        /// CodProveedor.
        /// </summary>
        private void PestanaVehiculosRelacionados()
        {
            AnadirColumnasVehiculosRelacionados();

            CargarDatosVehiculosRelacionados();
        }

        private void AnadirColumnasVehiculosRelacionados()
        {
            gvVehiculosRelacionados.Columns.Clear();
            // iContador++ hands out order values 0 to 4 in the sequence the columns are added, so
            // reordering these lines reorders the grid.
            int iContador = 0;
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), iContador++, 20);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "MATRICULA", Utilidades.Traducir("tMatricula"), iContador++, 100, true, true);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "MARCA", Utilidades.Traducir("tMarca"), iContador++, 20);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "MODELO", Utilidades.Traducir("tModelo"), iContador++, 35);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iContador++, 60);
        }
        private void CargarDatosVehiculosRelacionados()
        {
            ConsultaVehiculo oConVeh = new ConsultaVehiculo();
            GridVehiculosRelacionados.DataSource = oConVeh.ConsultaGridVehiculosProveedor(CodProveedor);
        }
        /// <summary>
        /// Opens the vehicle and driver dialog for the current supplier, then rebuilds the tab so
        /// any new vehicle appears.
        /// </summary>
        private void BtnAltaVehiculo_Click(object sender, EventArgs e)
        {
            new Frm_NuevoColaborador_AltaVehiculoYConductor(CodProveedor, TxtRazonSocial.Text, TxtMail.Text).ShowDialog();
            PestanaVehiculosRelacionados();
        }

        #endregion
        
        /// <summary>
        /// Escape closes the form without saving, like Cancel.
        /// </summary>
        private void Frm_Proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #region[ CONTROLES ]

        /// <summary>
        /// Warns straight away when a code typed for a new supplier is already taken. In UPDATE
        /// mode the code belongs to the record being edited, so the check is skipped.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            if (Estado == "UPDATE") return;

            if (TxtCodProveedor.Text.Length > 0)
            {
                ConsultaProveedor o = new ConsultaProveedor();
                if (o.Existe(Convert.ToInt32(TxtCodProveedor.Text)))
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MElCodigoElegidoYaExiste", UserControls.Uc_MessageBox.Tipo.Error);
                    // The code is not cleared, only refocused; BtAceptar_Click still refuses the
                    // insert if it is left unchanged.
                    TxtCodProveedor.Focus();
                }
            }
        }

        /// <summary>
        /// Fills the town from the postcode only when the lookup returns a non-empty name;
        /// otherwise the user's own town text is kept.
        /// </summary>
        private void TxtCodPostal_Leave(object sender, EventArgs e)
        {
            if (TxtCodPostal.Text != string.Empty)
            {
                string poblacion = new ConsultaProveedor().PoblacionFromCP(TxtCodPostal.Text);
                if (poblacion != string.Empty)
                    TxtPoblacion.Text = poblacion;


            }
        }

        /// <summary>
        /// Turns the supplier into a client. If a client with the same NIF already exists, it only
        /// opens that client's form. Otherwise it inserts a new client from the supplier fields,
        /// copies every supplier contact to it, and then opens it.
        /// </summary>
        private void BtCrearCliente_Click(object sender, EventArgs e)
        {
            object[] resultado = new ConsultaCliente().BuscarClientePorCIF(TxtNIF.Text);
            if (Convert.ToString(resultado[0]) == "SI_EXISTE_CLIENTE")
            {
                Capa_Negocio.Cliente oCli = (Capa_Negocio.Cliente)resultado[1];
                Frm_Cliente frmCliente = new Frm_Cliente(oCli.COD_CLIENTE);
                frmCliente.ShowDialog();

            }
            else
            {

                Capa_Negocio.Cliente oCliente = new Capa_Negocio.Cliente();

                // The new client code is one more than the value returned by RecuperaId. For
                // example, 250 gives 251.
                oCliente.COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1;
                oCliente.NIF = TxtNIF.Text;
                oCliente.NOMBRE = TxtRazonSocial.Text;
                oCliente.TELEFONO_1 = TxtTelefono1.Text;
                oCliente.E_MAIL = TxtMail.Text;
                oCliente.DOMICILIO = TxtDomicilio.Text;
                oCliente.COD_POSTAL = TxtCodPostal.Text;
                oCliente.POBLACION = TxtPoblacion.Text;
                oCliente.PROVINCIA = TxtProvincia.Text;
                if (CboFormaPago.SelectedIndex != -1) oCliente.COD_FORMA_PAGO = Convert.ToInt32(CboFormaPago.EditValue);
                oCliente.COD_PAIS = TxtPaisCod.Text;

                // On a failed insert it returns before any contact is copied or a form is opened.
                if (oCliente.Insert() == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                // Each supplier contact row becomes one client contact with the same fields,
                // linked to the client code just inserted.
                ConsultaProveedorContacto oConProvCon = new ConsultaProveedorContacto();
                DataTable dtDatosProvCon = oConProvCon.ConsultaGrid(CodProveedor);
                foreach (DataRow rowProvCon in dtDatosProvCon.Rows)
                {
                    ClienteContacto oCliCon = new ClienteContacto();

                    oCliCon.COD_CLIENTE = oCliente.COD_CLIENTE;
                    oCliCon.NOMBRE = Convert.ToString(rowProvCon["NOMBRE"]);
                    oCliCon.CARGO = Convert.ToString(rowProvCon["CARGO"]);
                    oCliCon.TELEFONO_1 = Convert.ToString(rowProvCon["TELEFONO_1"]);
                    oCliCon.TELEFONO_2 = Convert.ToString(rowProvCon["TELEFONO_2"]);
                    oCliCon.TELEFONO_3 = Convert.ToString(rowProvCon["TELEFONO_3"]);
                    oCliCon.EMAIL = Convert.ToString(rowProvCon["EMAIL"]);
                    oCliCon.OBSERVACIONES = Convert.ToString(rowProvCon["OBSERVACIONES"]);
                    oCliCon.DOMICILIO = Convert.ToString(rowProvCon["DOMICILIO"]);
                    oCliCon.COD_POSTAL = Convert.ToString(rowProvCon["COD_POSTAL"]);
                    oCliCon.POBLACION = Convert.ToString(rowProvCon["POBLACION"]);
                    oCliCon.PROVINCIA = Convert.ToString(rowProvCon["PROVINCIA"]);
                    oCliCon.COD_PAIS = Convert.ToString(rowProvCon["COD_PAIS"]);
                    // Convert.ToBoolean needs the column to hold a boolean-convertible value; a
                    // DBNull here would throw.
                    oCliCon.NO_ENVIOS_COMERCIALES = Convert.ToBoolean(rowProvCon["NO_ENVIOS_COMERCIALES"]);

                    oCliCon.Insert();
                }

                Frm_Cliente frmCli = new Frm_Cliente(oCliente.COD_CLIENTE);
                frmCli.ShowDialog();
            }
        }


        /// <summary>
        /// Leaving Cancel sends focus back to the code box, so tabbing wraps around to the start of
        /// the form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodProveedor.Focus();
        }

        /// <summary>
        /// Group code 1 hides the touch-visibility checkbox and any other group shows it. For
        /// example, EditValue 1 gives false and 3 gives true.
        /// </summary>
        private void CmbCodGrupo_EditValueChanged(object sender, EventArgs e)
        {
            ChkVisibleEnTouch.Visible = Convert.ToInt32(CmbCodGrupo.EditValue) != 1;
        }
        #endregion

        /// <summary>
        /// Fills the unbound IMGPAGADO column from each row's PAGADO value. "N", "S" and "P" map to
        /// images 10, 8 and 9, and anything else, including null, maps to image 1.
        /// </summary>
        private void gvGastos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMGPAGADO")
            {
                // GetListSourceRowCellValue reads by data-source index, which is what
                // ListSourceRowIndex gives, so it stays correct under sorting and filtering.
                string sPagado = Convert.ToString(gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
                // TIPO PENDIENTE
                if (sPagado == "N") e.Value = ImgEstados.Images[10];

                //TIPO PAGADO
                else if (sPagado == "S") e.Value = ImgEstados.Images[8];

                //TIPO PAGO PARCIAL
                else if (sPagado == "P") e.Value = ImgEstados.Images[9];
                else e.Value = ImgEstados.Images[1];
            }
        }

        #region Gastos

        /// <summary>
        /// Opens the expense and then calls LoadDashboard; the grid button path only opens the
        /// expense.
        /// </summary>
        private void GridGastos_DoubleClick(object sender, EventArgs e)
        {
            AbrirGasto();
            LoadDashboard();
        }

        /// <summary>
        /// Despite its name, this is the Click handler of the BTN_ABRIR_JORNADA button column set
        /// up in Iniciar_Grid_Gastos.
        /// </summary>
        private void Frm_Proveedor_Click(object sender, EventArgs e)
        {
            AbrirGasto();
        }
        #endregion
    }
}
