/*
 * Manages the per-vehicle part of a tariff: extra charges, meal allowances (dietas), the passenger
 * meal price grid, tree filtering, handing a chosen tariff back, and Excel export. Nearly every
 * action builds the same key from the current screen state: CodTarifa, the service-type code taken
 * from the parent of the selected tree node, the service code taken from that node, and the
 * vehicle-type code from the first selected row of gvTipoVehiculo. A second-level tree node and a
 * vehicle row must therefore be selected first. Saves ask a Consulta class whether the record
 * exists, then call Update or Insert, and count a result of 1 as success. The passenger price tab
 * is rebuilt at run time as a 10 by 10 block of text boxes whose names map by reflection onto the
 * PRECIO_PAX_001 to PRECIO_PAX_100 properties.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deletes the billing amount for the concept in the first selected row of
        /// gvFacturacionColaborador, after the user confirms with Yes.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            int[] filasFactSeleccionadas = gvFacturacionColaborador.GetSelectedRows();

            // With no selected row there is nothing to delete.
            if (filasFactSeleccionadas.Length == 0)
                return;

            // The grid's auto-filter row has a special handle and holds no record, so selecting it
            // is treated like selecting nothing.
            if (filasFactSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string texto = Utilidades.Traducir("MQuiereEliminarRegistro");
            var result = DevExpress.XtraEditors.XtraMessageBox.Show(texto, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result == DialogResult.Yes)
            {
                // The tree is two levels deep: the parent node's Name holds the service-type code
                // and the selected node's Name holds the service code. On a root node Parent is
                // null, so a child node must be selected.
                int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
                int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
                int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));
                int codConcepto = Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(filasFactSeleccionadas[0], "COD_CONCEPTO"));

                // The five fields set here form the key of the row to delete. No other field is
                // filled.
                TarifaImportePro tarifaImportePro = new TarifaImportePro();
                tarifaImportePro.COD_TARIFA = CodTarifa;
                tarifaImportePro.COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio;
                tarifaImportePro.COD_TARIFA_SERVICIO = codTarifaServicio;
                tarifaImportePro.COD_VEHICULO_TIPO = codVehiculoTipo;
                tarifaImportePro.COD_CONCEPTO = codConcepto;
                int resultado = tarifaImportePro.Delete();
                // Delete returns -1 on failure. The error is shown, but the grids below are still
                // reloaded.
                if (resultado == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }

                // Stores the current vehicle row index in RowTipoVehiculoSeleccionada before both
                // grids are reloaded.
                int[] filasTipoVehiculoSelect = gvTipoVehiculo.GetSelectedRows();
                RowTipoVehiculoSeleccionada = filasTipoVehiculoSelect[0];
                CargarGridTipoVehiculo();
                CargarDatosColaborador();
            }
        }

        private void gvFacturacionColaborador_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a billing row edits it the same way the edit command does.
            ModificarImporteFactColaborador();
        }
        /// <summary>
        /// Saves two separate records for the selected tariff, service and vehicle type. The first
        /// holds the extra-hour and extra-kilometre prices; the second holds the driver and
        /// commission amounts.
        /// </summary>
        private void BtGuardarColaborador_Click(object sender, EventArgs e)
        {
            int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            TarifaImporteExtraPro objKmsHoraExtra = new TarifaImporteExtraPro();
            objKmsHoraExtra.COD_TARIFA = CodTarifa;
            objKmsHoraExtra.COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio;
            objKmsHoraExtra.COD_TARIFA_SERVICIO = codTarifaServicio;
            objKmsHoraExtra.COD_VEHICULO_TIPO = codVehiculoTipo;
            // An empty text box leaves the property at whatever value the new object starts with,
            // so a blank field is not parsed. A non-empty one must hold a decimal
            // Convert.ToDecimal can read.
            if (TxtPrecioHoraExtraColaborador.Text.Length > 0)
                objKmsHoraExtra.IMPORTE_HORA_EXTRA = Convert.ToDecimal(TxtPrecioHoraExtraColaborador.Text);
            if (TxtPrecioKmsExtraColaborador.Text.Length > 0)
                objKmsHoraExtra.IMPORTE_KMS_EXTRA = Convert.ToDecimal(TxtPrecioKmsExtraColaborador.Text);
            int resultadoRegistro = 0;
            ConsultaTarifaImporteExtraPro consultaImporteExtraPro = new ConsultaTarifaImporteExtraPro();
            // Upsert: Existe is asked with the four key values. If a row exists it is updated,
            // otherwise a new one is inserted.
            if (consultaImporteExtraPro.Existe(objKmsHoraExtra.COD_TARIFA, objKmsHoraExtra.COD_TARIFA_TIPO_SERVICIO,
                objKmsHoraExtra.COD_TARIFA_SERVICIO, objKmsHoraExtra.COD_VEHICULO_TIPO))
            {
                resultadoRegistro = objKmsHoraExtra.Update();
            }
            else
            {
                resultadoRegistro = objKmsHoraExtra.Insert();
            }

            TarifaImporteExtra objConductorComision = new TarifaImporteExtra();
            objConductorComision.COD_TARIFA = CodTarifa;
            objConductorComision.COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio;
            objConductorComision.COD_TARIFA_SERVICIO = codTarifaServicio;
            objConductorComision.COD_VEHICULO_TIPO = codVehiculoTipo;
            if (TxtImporteConductor.Text.Length > 0)
                objConductorComision.IMPORTE_CONDUCTOR = Convert.ToDecimal(TxtImporteConductor.Text);
            if (TxtImporteComisionista.Text.Length > 0)
                objConductorComision.IMPORTE_COMISIONISTA = Convert.ToDecimal(TxtImporteComisionista.Text);
            int resultadoRegistroConductorComision = 0;
            ConsultaTarifaImporteExtra consultaImporteExtra = new ConsultaTarifaImporteExtra();
            // Both records share the same four-part key, so the key values of objKmsHoraExtra are
            // reused to check whether the second record exists.
            if (consultaImporteExtra.Existe(objKmsHoraExtra.COD_TARIFA, objKmsHoraExtra.COD_TARIFA_TIPO_SERVICIO,
                objKmsHoraExtra.COD_TARIFA_SERVICIO, objKmsHoraExtra.COD_VEHICULO_TIPO))
            {
                resultadoRegistroConductorComision = objConductorComision.Update();
            }
            else
            {
                resultadoRegistroConductorComision = objConductorComision.Insert();
            }

            // The focused vehicle row is saved before the reload and restored afterwards, so the
            // user stays on the same vehicle type.
            int focusedRowHandle = gvTipoVehiculo.FocusedRowHandle;
            CargarGridTipoVehiculo();
            gvTipoVehiculo.FocusedRowHandle = focusedRowHandle;

            // Success needs both saves to return 1. If either returns anything else, one error
            // message covers both.
            if (resultadoRegistro != 1 || resultadoRegistroConductorComision != 1)
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            else
                UserControls.Uc_MessageBox.Alert("tInfo", "MInformacionActualizada", UserControls.Uc_MessageBox.Tipo.Info);
        }

        /// <summary>
        /// Fills GridDietas with the meal allowances for the current tariff, service and vehicle
        /// type. It is called again after every meal add, edit or delete.
        /// </summary>
        private void CargarDatosDietas()
        {
            int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));
            GridDietas.DataSource = new ConsultaTarifaDieta().ConsultaGrid(CodTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo);
        }

        /// <summary>
        /// Opens the meal dialog without a meal code, which is the form used to add a new one.
        /// After the modal dialog closes the grid is reloaded, whatever the dialog did.
        /// </summary>
        private void NuevaDieta_Click(object sender, EventArgs e)
        {
            int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            Frm_Tarifa_Dieta_Importe frm = new Frm_Tarifa_Dieta_Importe(CodTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo);
            frm.ShowDialog();

            CargarDatosDietas();
        }

        /// <summary>
        /// Edits the first selected meal by opening the same dialog with its COD_DIETA as a fifth
        /// argument, then reloads the grid. It is shared by the grid double-click and the edit
        /// button.
        /// </summary>
        private void ModificarDieta()
        {
            int[] filasSeleccionadas = gvDietas.GetSelectedRows();
            // With no selection, or only the auto-filter row selected, nothing is opened.
            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));
            int codDieta = Convert.ToInt32(gvDietas.GetRowCellValue(filasSeleccionadas[0], "COD_DIETA"));

            Frm_Tarifa_Dieta_Importe frm = new Frm_Tarifa_Dieta_Importe(CodTarifa, codTarifaTipoServicio, 
                                                                            codTarifaServicio, codVehiculoTipo, codDieta);
            frm.ShowDialog();

            CargarDatosDietas();
        }

        private void GridDietas_DoubleClick(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        private void ModificarDieta_Click(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        /// <summary>
        /// Deletes the first selected meal after a Yes/No confirmation. It uses the four-part key
        /// plus COD_DIETA and then reloads the meal grid.
        /// </summary>
        private void EliminarDieta_Click(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvDietas.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string texto = Utilidades.Traducir("MQuiereEliminarRegistro");
            var result = DevExpress.XtraEditors.XtraMessageBox.Show(texto, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result == DialogResult.Yes)
            {
                int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
                int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
                int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));
                int codDieta = Convert.ToInt32(gvDietas.GetRowCellValue(filasSeleccionadas[0], "COD_DIETA"));

                TarifaDieta tarifaDieta = new TarifaDieta();
                tarifaDieta.COD_TARIFA = CodTarifa;
                tarifaDieta.COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio;
                tarifaDieta.COD_TARIFA_SERVICIO = codTarifaServicio;
                tarifaDieta.COD_VEHICULO_TIPO = codVehiculoTipo;
                tarifaDieta.COD_DIETA = codDieta;
                int resultado = tarifaDieta.Delete();
                // -1 from Delete means the delete failed. The grid is reloaded anyway.
                if (resultado == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }

                CargarDatosDietas();
            }
        }

        /// <summary>
        /// Saves the passenger meal prices and their concept as one record for the current tariff,
        /// service and vehicle type.
        /// </summary>
        private void BtGuardarDietasPasajero_Click(object sender, EventArgs e)
        {
            List<string> controles = new List<string>();

            // Only the concept code box is passed to the validator. If validation fails nothing is
            // saved.
            controles.Add(TxtCodConcepto.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray()))
            {
                return;
            }

            int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            TarifaDietaPasajero tarifaDietaPasajero = new TarifaDietaPasajero();
            tarifaDietaPasajero.COD_TARIFA = CodTarifa;
            tarifaDietaPasajero.COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio;
            tarifaDietaPasajero.COD_TARIFA_SERVICIO = codTarifaServicio;
            tarifaDietaPasajero.COD_VEHICULO_TIPO = codVehiculoTipo;
            // The validated concept code is expected to be an integer.
            tarifaDietaPasajero.COD_DIETA_CONCEPTO = Convert.ToInt32(TxtCodConcepto.Text);

            // Copies all 100 price boxes into the PRECIO_PAX_ properties before saving.
            ObtenerDatosTxts(tarifaDietaPasajero);

            ConsultaTarifaDietaPasajero consulta = new ConsultaTarifaDietaPasajero();
            int resultado;
            // Existence is checked on the four key values only, not on the concept. This allows
            // one record per tariff, service and vehicle type, and saving again with a different
            // concept updates that same record.
            if (consulta.Existe(CodTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo))
            {
                resultado = tarifaDietaPasajero.Update();
            }
            else
            {
                resultado = tarifaDietaPasajero.Insert();
            }

            if (resultado != 1)
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            else
                UserControls.Uc_MessageBox.Alert("tInfo", "MInformacionActualizada", UserControls.Uc_MessageBox.Tipo.Info);
        }

        /// <summary>
        /// Copies every dynamically generated price box into the matching PRECIO_PAX_ property of
        /// obj. Only TextEdit controls tagged "VALOR" are used, so other controls on the tab are
        /// skipped.
        /// </summary>
        private void ObtenerDatosTxts(TarifaDietaPasajero obj)
        {
            foreach (Control c in TabDietasPasajero.Controls)
            {
                // The exact type is compared, so controls of classes derived from TextEdit are not
                // matched.
                if (c.GetType() == typeof(TextEdit))
                {
                    TextEdit txt = c as TextEdit;
                    if (Convert.ToString(txt.Tag) == "VALOR")
                    {
                        string nombrePropiedad = "PRECIO_PAX_";
                        // Box names have the form Txt_column_row, as created by GenerarTxtPrecios.
                        // Part 1 is the column and part 2 is the row.
                        string[] nompres = txt.Name.Split('_');
                        int variableFila = Convert.ToInt32(nompres[1])+1;
                        int fila = Convert.ToInt32(nompres[2]) * 10;
                        // Index = row * 10 + column + 1, padded to three digits. For example,
                        // Txt_3_2 gives 2 * 10 + 3 + 1 = 24, so PRECIO_PAX_024. Txt_0_0 gives 001
                        // and Txt_9_9 gives 100.
                        int resultado = fila + variableFila;
                        nombrePropiedad += resultado.ToString().PadLeft(3, '0');

                        // An empty box is stored as 0 rather than being left unchanged on obj.
                        decimal valor=0;
                        if (txt.Text.Length > 0)
                            valor = Convert.ToDecimal(txt.Text);

                        Type tipo = obj.GetType();
                        // The property is found by name through reflection, so the model must have
                        // a public property for every index from 001 to 100.
                        System.Reflection.PropertyInfo propertyInfo = tipo.GetProperty(nombrePropiedad);
                        propertyInfo.SetValue(obj, valor, null);
                    }
                
                }
            
            }
        
        }

        /// <summary>
        /// The reverse of ObtenerDatosTxts: it uses the same name-to-property mapping to write each
        /// PRECIO_PAX_ value into its box.
        /// </summary>
        private void MostrarDatosTxts(TarifaDietaPasajero obj)
        {
            foreach (Control c in TabDietasPasajero.Controls)
            {
                if (c.GetType() == typeof(TextEdit))
                {
                    TextEdit txt = c as TextEdit;
                    if (Convert.ToString(txt.Tag) == "VALOR")
                    {
                        string nombrePropiedad = "PRECIO_PAX_";
                        string[] nompres = txt.Name.Split('_');
                        int variableFila = Convert.ToInt32(nompres[1])+1;
                        int fila = Convert.ToInt32(nompres[2]) * 10;
                        int resultado = fila + variableFila;
                        nombrePropiedad += resultado.ToString().PadLeft(3, '0');

                        Type tipo = obj.GetType();
                        System.Reflection.PropertyInfo propertyInfo = tipo.GetProperty(nombrePropiedad);

                        // Positive prices are tinted AntiqueWhite, the same tint
                        // txt_EditValueChanged uses, so prices that are set stand out.
                        if (Convert.ToDecimal(propertyInfo.GetValue(obj, null)) > 0)
                        {
                            txt.BackColor = System.Drawing.Color.AntiqueWhite;
                        }
                        txt.Text = Convert.ToString(propertyInfo.GetValue(obj, null));
                    }
                }

            }

        }

        /// <summary>
        /// Removes and disposes every generated price box so the grid can be built again from
        /// scratch.
        /// </summary>
        private void LimpiarTabDietasPasajero()
        {
            // The boxes are gathered into a list first, so the Controls collection is not changed
            // while it is being walked.
            List< TextEdit> lista = new List<TextEdit>();
            foreach (Control c in TabDietasPasajero.Controls)
            {
                if (c.GetType() == typeof(TextEdit))
                {
                    TextEdit txt = c as TextEdit;
                    if (Convert.ToString(txt.Tag) == "VALOR")
                    {
                        lista.Add(txt);
                    }
                }
            }

            foreach (TextEdit txt in lista)
            {
                TabDietasPasajero.Controls.Remove(txt);
                txt.Dispose();
            }
        }

        /// <summary>
        /// Creates the 100 price boxes: 10 rows of 10 columns, each 49 by 20 pixels, placed 50
        /// pixels apart across and 26 down, starting at (50, 70). The last box sits at (500, 304).
        /// </summary>
        private void GenerarTxtPrecios()
        {
            int inicioX = 50;
            int inicioY = 70;

            int x = inicioX;
            int y = inicioY;

            for (int f = 0; f < 10; f++)
            {
                for (int i = 0; i < 10; i++)
                {
                    DevExpress.XtraEditors.TextEdit txtVolcar = new DevExpress.XtraEditors.TextEdit();

                    TabDietasPasajero.Controls.Add(txtVolcar);
                    // The name encodes column i and row f. ObtenerDatosTxts and MostrarDatosTxts
                    // rely on this format to find each property.
                    txtVolcar.Name = "Txt_" + i.ToString() + "_" + f.ToString();
                    txtVolcar.Size = new System.Drawing.Size(49, 20);
                    txtVolcar.Location = new System.Drawing.Point(x, y);
                    txtVolcar.Visible = true;
                    // The "VALOR" tag is how the price boxes are told apart from the tab's other
                    // controls when reading, showing and clearing.
                    txtVolcar.Tag = "VALOR";
                    // Each box highlights itself when its value changes.
                    txtVolcar.EditValueChanged += txt_EditValueChanged;
                    Utilidades.AplicarMascaraImporte(txtVolcar);
                    x = x + 50;
                }
                // X resets to the left margin at the start of each new row.
                x = inicioX;
                y = y + 26;
            }
        }

        /// <summary>
        /// Tints a price box AntiqueWhite when it holds a positive number and White otherwise,
        /// including when it is empty, zero or negative.
        /// </summary>
        void txt_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            // The length check comes first because Convert.ToDecimal cannot parse an empty string.
            if (txt.Text.Length > 0 && Convert.ToDecimal(txt.Text)>0)
            {
                txt.BackColor = System.Drawing.Color.AntiqueWhite;
            }
            else
            {
                txt.BackColor = System.Drawing.Color.White;
            }
        }
        

        /// <summary>
        /// Rebuilds the passenger price tab for the current selection. The old boxes are cleared
        /// before new ones are generated; otherwise each load would add another set of 100 boxes on
        /// top of the last.
        /// </summary>
        private void CargarDatosDietasPasajero()
        {
            LimpiarTabDietasPasajero();
            GenerarTxtPrecios();

            int codTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
            int codTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
            int codVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            TarifaDietaPasajero objTarifaDietaPasajero = new ConsultaTarifaDietaPasajero()
                            .CargarFicha(CodTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo);

            // A concept code of 0 or less is treated as no concept assigned, so both concept boxes
            // are cleared.
            if (objTarifaDietaPasajero.COD_DIETA_CONCEPTO > 0)
            {
                TxtCodConcepto.Text = objTarifaDietaPasajero.COD_DIETA_CONCEPTO.ToString();
                // The description is loaded from the concept record by its code.
                TxtDescConcepto.Text = new ConsultaDietaConcepto().CargarFicha(objTarifaDietaPasajero.COD_DIETA_CONCEPTO).DESCRIPCION;
            }
            else
            {
                TxtCodConcepto.Text = string.Empty;
                TxtDescConcepto.Text= string.Empty;
            }

            // Prices are shown last, after the fresh boxes exist.
            MostrarDatosTxts(objTarifaDietaPasajero);
        }

        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            // Opens the lookup for "CONCEPTO_DIETA", which fills the code and description boxes.
            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
        }
        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box opens the same lookup as the search button.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            }
        }

        /// <summary>
        /// Checks a typed concept code when focus leaves the box and fills in its description.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (TxtCodConcepto.Text.Length > 0)
            {
                int codConcepto = Convert.ToInt32(TxtCodConcepto.Text);

                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();
                // An unknown code shows an error, clears both boxes and returns focus to the code
                // box so the user must enter a valid one.
                if (consulta.Existe(codConcepto))
                {
                    TxtDescConcepto.Text = consulta.CargarFicha(codConcepto).DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else
                TxtDescConcepto.Text = string.Empty;
        }

        /// <summary>
        /// Returns the chosen tariff line to whoever opened the form. The codes are written to the
        /// form's properties and the form closes.
        /// </summary>
        private void BtTraspasar_Click(object sender, EventArgs e)
        {
            int[] fila = gvTipoVehiculo.GetSelectedRows();
            // Nothing counts as chosen if the vehicle grid is disabled, no row is selected, or
            // only the auto-filter row is selected.
            if (GridTipoVehiculo.Enabled == false || fila.Length == 0 || fila[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MNoHaSeleccionadoNingunaTarifaDeseaContinuar"))
                {
                    // If the user goes on without a choice, all four codes are set to -1 to mark
                    // that nothing was picked.
                    CodTarifa = -1;
                    CodTarifaTipoServicio = -1;
                    CodTarifaServicio = -1;
                    CodVehiculoTipo = -1;
                    Close();
                }
            }
            else
            {

                // The selected row index comes from fila instead of a second GetSelectedRows call.
                CodTarifaTipoServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
                CodTarifaServicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
                CodVehiculoTipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(fila[0], "COD_VEHICULO_TIPO"));
                Close();
            }
            
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Printing opens only for a tariff in the "UPDATE" state that has at least one node in
            // the tree.
            if (Estado == "UPDATE" && TreeCategoriasTarifa.Nodes.Count > 0)
            {
                Frm_Tarifa_Impresion frm = new Frm_Tarifa_Impresion(CodTarifa);
                frm.ShowDialog();
            }
        }

        private void BtCondiciones_Click(object sender, EventArgs e)
        {
            // Edits the conditions text in a modal dialog. An empty result keeps the previous
            // value, so conditions cannot be blanked here.
            Frm_Tarifa_Condiciones frm = new Frm_Tarifa_Condiciones(Condiciones);
            frm.ShowDialog();
            if (frm.TxtCondiciones.Text.Length > 0)
                Condiciones = frm.TxtCondiciones.Text;

            // Aceptar is called with false once the dialog closes.
            Aceptar(false);
        }

        private void BtClientesRelacionados_Click(object sender, EventArgs e)
        {
            Frm_Tarifa_Clientes frm = new Frm_Tarifa_Clientes(CodTarifa);
            frm.ShowDialog();
        }

        /// <summary>
        /// A double-click on a vehicle row opens the client billing amount only when that row has
        /// no TOTAL_IMPORTE yet, meaning the value is DBNull or empty.
        /// </summary>
        private void GridTipoVehiculo_DoubleClick(object sender, EventArgs e)
        {
            int[] fila = gvTipoVehiculo.GetSelectedRows();
            // Exactly one real row must be selected.
            if (fila.Length != 1 || fila[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            object objTotalImporte = gvTipoVehiculo.GetRowCellValue(fila[0], "TOTAL_IMPORTE");
            if (objTotalImporte == DBNull.Value || Convert.ToString(objTotalImporte).Length == 0)
                AbrirImporteFacturaCliente();
        }

        private void Frm_Tarifa_Shown(object sender, EventArgs e)
        {
            // In selection-only mode the context menu is emptied so it offers no commands.
            if (ModoSoloSeleccion)
                MenuContextual.Items.Clear();

            // _treeCache keeps a full copy of the tree as loaded. TreeNode.Clone copies each node
            // with its children, and the filter rebuilds the visible tree from this copy.
            _treeCache = new TreeView();
            _treeCache.Nodes.Clear();
            _treeCache.ImageList = TreeCategoriasTarifa.ImageList;

            foreach (TreeNode nodeRoot in TreeCategoriasTarifa.Nodes)
            {
                _treeCache.Nodes.Add((TreeNode)nodeRoot.Clone());
            }

            Utilidades.AbrirFormAjustadoAPantalla(this);
        }

        /// <summary>
        /// Filters the tree as the user types. Only second-level nodes are matched; a root stays
        /// visible only if at least one of its children matches.
        /// </summary>
        private void TxtFiltro_EditValueChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate keep the tree from repainting while its nodes are rebuilt.
            TreeCategoriasTarifa.BeginUpdate();
            TreeCategoriasTarifa.Nodes.Clear();

            if (TxtFiltro.Text != string.Empty)
            {
              
                foreach (TreeNode nodeRoot in _treeCache.Nodes)
                {
                    
                    // The root is cloned with all its children, so its child list is emptied
                    // before the matching children are added back.
                    TreeNode cpNodo = (TreeNode)nodeRoot.Clone();
                   cpNodo.Nodes.Clear(); //Lo limpio para no añadir tooodos los hijos y poder añadir solo los que cumplen la búsqueda
                    TreeCategoriasTarifa.Nodes.Add(cpNodo);
                    
                    foreach (TreeNode node in nodeRoot.Nodes)
                    {
                        // Both texts are lower-cased and passed through QuitarCaracteresEspeciales
                        // before Contains is checked. For example, the filter "AERO" matches a
                        // child whose text lower-cases to "aeropuerto".
                        if (Utilidades.QuitarCaracteresEspeciales(node.Text.ToLower(), null, null)
                            .Contains(Utilidades.QuitarCaracteresEspeciales(TxtFiltro.Text.ToLower(), null, null)))
                        {
                            cpNodo.Nodes.Add((TreeNode)node.Clone());
                        }
                    }
                }        
                
                //Eliminamos todos los nodos raiz que no tengan hijos
                List<TreeNode> listaNodos = new List<TreeNode>();
                // Empty roots are gathered first and removed afterwards, so the Nodes collection
                // is not changed while it is being walked.
                foreach (TreeNode nodeRoot in TreeCategoriasTarifa.Nodes)
                {
                    if (nodeRoot.Nodes.Count == 0)
                        listaNodos.Add(nodeRoot);
                }

                foreach (TreeNode node in listaNodos)
                    TreeCategoriasTarifa.Nodes.Remove(node);
            }
            else
            {
                // An empty filter restores every root and child from the cache.
                foreach (TreeNode nodeRoot in _treeCache.Nodes)
                {
                    TreeCategoriasTarifa.Nodes.Add((TreeNode)nodeRoot.Clone());
                }
            }      

            TreeCategoriasTarifa.EndUpdate();
            TreeCategoriasTarifa.ExpandAll();

            // Rebuilding the tree drops the previous selection, and DeshabilitarParteDerecha is
            // then called.
            DeshabilitarParteDerecha();
        }

        private void TreeCategoriasTarifa_DoubleClick(object sender, EventArgs e)
        {
            // In selection-only mode double-clicking a tree node does nothing.
            if (ModoSoloSeleccion)
                return;
            AbrirTarifaServicio();
        }

        private void xtraTabPage2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Exports the whole tariff to Excel through an unbound GridView. The columns are defined
        /// here and the rows come from ConsultaExportarTarifa.
        /// </summary>
        private void BtExportarTarifa_Click(object sender, EventArgs e)
        {
            GridView gvExportar = new GridView();
            // pos_Exportar is increased after each column, giving the eleven columns positions 0
            // to 10 in the order they are added.
            int pos_Exportar = 0;

            // Each column's field name is the TarifaServicio property name. Its caption is read
            // from columnasExportarImportar using that same name, so the dictionary must hold
            // every key used here.
            Utilidades.AnadirColumna(gvExportar, nameof(TarifaServicio.TIPO_SERVICIO_DESCRIPCION),
                        columnasExportarImportar[nameof(TarifaServicio.TIPO_SERVICIO_DESCRIPCION)], pos_Exportar++, 10);
            Utilidades.AnadirColumna(gvExportar, nameof(TarifaServicio.SERVICIO_DESCRIPCION),
                     columnasExportarImportar[nameof(TarifaServicio.SERVICIO_DESCRIPCION)], pos_Exportar++, 10);
            Utilidades.AnadirColumna(gvExportar, nameof(TarifaServicio.VEHICULO_TIPO_DESCRIPCION),
                 columnasExportarImportar[nameof(TarifaServicio.VEHICULO_TIPO_DESCRIPCION)], pos_Exportar++, 10);
            // Amount columns are added through AnadirColumnaImporte and the descriptive columns
            // through AnadirColumna.
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE),
                   columnasExportarImportar[nameof(TarifaServicio.IMPORTE)], pos_Exportar++, 10);
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_KMS_EXTRA),
                   columnasExportarImportar[nameof(TarifaServicio.IMPORTE_KMS_EXTRA)], pos_Exportar++, 10);
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_HORA_EXTRA),
                   columnasExportarImportar[nameof(TarifaServicio.IMPORTE_HORA_EXTRA)], pos_Exportar++, 10);

            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_CONDUCTOR),
                       columnasExportarImportar[nameof(TarifaServicio.IMPORTE_CONDUCTOR)], pos_Exportar++, 10);
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_COMISIONISTA),
                       columnasExportarImportar[nameof(TarifaServicio.IMPORTE_COMISIONISTA)], pos_Exportar++, 10);
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_PRO),
                      columnasExportarImportar[nameof(TarifaServicio.IMPORTE_PRO)], pos_Exportar++, 10);
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_KMS_EXTRA_PRO),
                   columnasExportarImportar[nameof(TarifaServicio.IMPORTE_KMS_EXTRA_PRO)], pos_Exportar++, 10);
            Utilidades.AnadirColumnaImporte(gvExportar, nameof(TarifaServicio.IMPORTE_HORA_EXTRA_PRO),
                   columnasExportarImportar[nameof(TarifaServicio.IMPORTE_HORA_EXTRA_PRO)], pos_Exportar++, 10);

            System.Data.DataTable tabla = new ConsultaTarifa().ConsultaExportarTarifa(CodTarifa);

            // The form's own Text is passed along with the view and the table.
            Utilidades.ExportarExcelGridControl(gvExportar, tabla, Text); 
        }
    }
}
