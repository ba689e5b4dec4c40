/*
 * Filters refuelling records and lets the user check them off as verified. Buscar validates the
 * filters, fills the shared Filtros dictionary, runs
 * ConsultaVehiculoRepostaje.ConsultaRegistroRepostajes, binds the result to the grid and then
 * calls CalcularTotales. Each action that changes records reloads every record it touches with
 * CargarFicha, calls Update and then runs Buscar again so the grid and totals stay current: the
 * double-click toggle, the detail dialog opened from the button column, and "verify all". The type
 * combo holds the value "E" or "I"; its selection decides whether the provider or the tank filter
 * is shown, and Buscar clears the other one before building the filters.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using DevExpress.XtraGrid;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_RegistroRepostaje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilt by every Buscar call; it is cleared first because Dictionary.Add throws on a key
        /// that is already present, and so no filter from an earlier search carries over.
        /// </summary>
        Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Frm_Vehiculo_RegistroRepostaje()
        {
            // Runs first, because every call below works on controls that InitializeComponent
            // creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDesProveedor); 
            Utilidades.BloquearTxt(TxtDesVehiculo);

            Utilidades.AplicarMascaraNumerico(TxtCodProveedor,20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo,20);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            
            Utilidades.AplicarMascaraImporte(TxtImporteIni);
            Utilidades.AplicarMascaraImporte(TxtImporteFin);
            Utilidades.AplicarMascaraImporte(TxtLitrosIni);
            Utilidades.AplicarMascaraImporte(TxtLitrosFin);

            Utilidades.BloquearTxt(TxtTotalRepostajes);
            Utilidades.BloquearTxt(TxtTotalLitros);
            Utilidades.BloquearTxt(TxtTotalKms);
            Utilidades.BloquearTxt(TxtTotalImporte);
            Utilidades.AplicarMascaraImporte(TxtTotalLitros);
            Utilidades.AplicarMascaraImporte(TxtTotalKms);
            Utilidades.AplicarMascaraImporte(TxtTotalImporte);


            // Both columns are read from each row by the double-click, button and verify-all
            // handlers; the export briefly makes VERIFICADO visible and then hides it again.
            Utilidades.AnadirColumna(gvRepostajes, "ID_REGISTRO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "VERIFICADO", "", 0, 0, false);
            // This column has no data field of its own; gvRepostajes_CustomUnboundColumnData
            // supplies its image and matches it by the name colIMG_VERIFICADO.
            Utilidades.AnadirColumnaImagen(gvRepostajes, "IMG_VERIFICADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tVerificado"), 5, 20);
            Utilidades.AnadirColumnaFecha(gvRepostajes, "FECHA", Utilidades.Traducir("tFecha"), 10, 80);
            Utilidades.AnadirColumna(gvRepostajes, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 20, 80);
            Utilidades.AnadirColumna(gvRepostajes, "MATRICULA", Utilidades.Traducir("tMatricula"), 30, 80);
            Utilidades.AnadirColumna(gvRepostajes, "DEPOSITO_LLENO", Utilidades.Traducir("tLleno"), 40, 20);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "LITROS", Utilidades.Traducir("tLitros"), 50, 80);
            Utilidades.AnadirColumna(gvRepostajes, "KMS", Utilidades.Traducir("tKms"), 60, 80);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "IMPORTE", Utilidades.Traducir("tImporte"), 70, 80);
            Utilidades.AnadirColumna(gvRepostajes, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 90, 80);
            Utilidades.AnadirColumna(gvRepostajes, "NOMBRE", Utilidades.Traducir("tNombre"), 100, 80);
            Utilidades.AnadirColumnaBoton(GridRepostajes, gvRepostajes, "BTN_VER_REPOSTAJE", Utilidades.Traducir("tAbrir"), 110, 20, ImgColumnas.Images[0]);


            gvRepostajes.CustomUnboundColumnData += gvRepostajes_CustomUnboundColumnData;
            gvRepostajes.DoubleClick += gvRepostajes_DoubleClick;

            
            // Loads the two fixed values "E" and "I" and preselects "E". The designer starts with
            // the tank controls hidden and the provider controls visible, which matches that
            // default.
            Utilidades.CargarComboValoresFijos(CboRepostaje, ImgListTotal, 0, "E" , "TIPO_REPOSTAJE");
            Utilidades.CargarComboValoresFijos(CboRepostaje, ImgListTotal, 0, "I" , "TIPO_REPOSTAJE");
            Utilidades.SeleccionarItemCombo(CboRepostaje, "E");

            Utilidades.CargarComboDepositoGasoil(CboDeposito, ImgListTotal, 0, 0);

            // The designer turns grid editing off, so only the button column is made editable;
            // that lets its click reach the handler wired on the repository item with the same
            // name.
            List<string> cols = new List<string>();
            cols.Add("BTN_VER_REPOSTAJE");

            Utilidades.ColumnasEditables(gvRepostajes, cols);

            GridRepostajes.RepositoryItems["BTN_VER_REPOSTAJE"].Click += Frm_Vehiculo_RegistroRepostaje_Click;


        }

        

        /// <summary>
        /// Flips the verified flag of the single selected row. Nothing happens unless exactly one
        /// valid row is selected. DBNull or "N" becomes "S", and any other value becomes "N". The
        /// record is reloaded from the database before the change, so only VERIFICADO differs from
        /// what is stored. After Buscar, focus goes back to the same row handle, which is a
        /// position in the view and not the ID_REGISTRO.
        /// </summary>
        private void gvRepostajes_DoubleClick(object sender, EventArgs e)
        {
            int[] filas = gvRepostajes.GetSelectedRows();

            if (filas.Length != 1)
                return;

            if (filas[0] == GridControl.InvalidRowHandle)
                return;

            int cod_vehiculo = Convert.ToInt32(gvRepostajes.GetRowCellValue(filas[0], "COD_VEHICULO"));
            int id_registro = Convert.ToInt32(gvRepostajes.GetRowCellValue(filas[0], "ID_REGISTRO"));
            object verificado = gvRepostajes.GetRowCellValue(filas[0], "VERIFICADO");
            VehiculoRepostaje ficha = new ConsultaVehiculoRepostaje().CargarFicha(cod_vehiculo, id_registro);

            if (verificado == DBNull.Value || Convert.ToString(verificado) == "N")
            {
                ficha.VERIFICADO = "S";
            }
            else
            {
                ficha.VERIFICADO = "N";
            }

            ficha.Update();

            Buscar();

            gvRepostajes.FocusedRowHandle = filas[0];
            gvRepostajes.Focus();
        }

        /// <summary>
        /// Opens the record of the single selected row in a modal Frm_VehiculoRepostaje. When the
        /// dialog closes, Buscar runs so that any edits show in the grid and in the totals.
        /// </summary>
        private void Frm_Vehiculo_RegistroRepostaje_Click(object sender, EventArgs e)
        {
            int[] filas = gvRepostajes.GetSelectedRows();

            if (filas.Length != 1)
                return;

            if (filas[0] == GridControl.InvalidRowHandle)
                return;

            int cod_vehiculo = Convert.ToInt32(gvRepostajes.GetRowCellValue(filas[0], "COD_VEHICULO"));
            int id_registro = Convert.ToInt32(gvRepostajes.GetRowCellValue(filas[0], "ID_REGISTRO"));

            Frm_VehiculoRepostaje frm = new Frm_VehiculoRepostaje(cod_vehiculo, id_registro);
            frm.ShowDialog();

            Buscar();

            gvRepostajes.FocusedRowHandle = filas[0];
            gvRepostajes.Focus();
        }       


        /// <summary>
        /// Unbound data is requested per data-source row, so VERIFICADO is read with
        /// ListSourceRowIndex and not with a view row handle. Only "S" gets the check image (index
        /// 1). For every other value e.Value stays unset and the cell shows empty.
        /// </summary>
        private void gvRepostajes_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if(e.Column.Name == "colIMG_VERIFICADO")
            {
                object verificado = gvRepostajes.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO");

                if(Convert.ToString(verificado) == "S")
                {
                    e.Value = ImgColumnas.Images[1];
                }
                
            }
        }

        /// <summary>
        /// Clears the filter that belongs to the type not selected: under "E" the tank combo is
        /// cleared, otherwise the provider code and name. A value left in a hidden control would
        /// otherwise still be added to Filtros.
        /// </summary>
        private void LimpiarCamposObligatorios()
        {
            if (Convert.ToString(CboRepostaje.EditValue) == "E")
                CboDeposito.EditValue = string.Empty;
            else
            {
                TxtCodProveedor.Text = string.Empty;
                TxtDesProveedor.Text = string.Empty;
            }

        }

        /// <summary>
        /// Stops before the waiting form opens if validation fails. Otherwise it rebuilds Filtros
        /// from scratch, queries, binds the table and recalculates the totals.
        /// </summary>
        private void Buscar()
        {
            List<string> campos = new List<string>();

            // The provider code is mandatory only under "E", where the provider controls are
            // visible; the two dates are always required.
            if (Convert.ToString(CboRepostaje.EditValue) == "E")
                campos.Add(TxtCodProveedor.Name.ToString());            

            campos.Add(TxtFechaIni.Name.ToString());
            campos.Add(TxtFechaFin.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();

            LimpiarCamposObligatorios();

            Filtros.Clear();

            // The dates are always sent. The other filters are added only when their text is not
            // empty, and they are passed as the raw strings typed in the boxes.
            Filtros.Add("FECHA_INI", TxtFechaIni.DateTime);
            Filtros.Add("FECHA_FIN", TxtFechaFin.DateTime);

            if (TxtCodProveedor.Text.Length > 0)
                Filtros.Add("COD_PROVEEDOR", TxtCodProveedor.Text);

            if (TxtCodVehiculo.Text.Length > 0)
                Filtros.Add("COD_VEHICULO", TxtCodVehiculo.Text);

            if (TxtLitrosIni.Text.Length > 0)
                Filtros.Add("LITROS_MIN", TxtLitrosIni.Text);

            if (TxtLitrosFin.Text.Length > 0)
                Filtros.Add("LITROS_MAX", TxtLitrosFin.Text);

            if (TxtImporteIni.Text.Length > 0)
                Filtros.Add("IMPORTE_MIN", TxtImporteIni.Text);

            if (TxtImporteFin.Text.Length > 0)
                Filtros.Add("IMPORTE_MAX", TxtImporteFin.Text);

            // The tank is sent only when the combo has an item selected.
            if (CboDeposito.SelectedIndex != -1)
                Filtros.Add("COD_DEPOSITO_GASOIL", CboDeposito.EditValue);

            DataTable dtRepostajes = new ConsultaVehiculoRepostaje().ConsultaRegistroRepostajes(Filtros);
            GridRepostajes.DataSource = dtRepostajes;

            // Must follow the binding, because the totals are read from the rows of the view.
            CalcularTotales();

            Utilidades.CerrarWaitingForm();
        }


        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }


        /// <summary>
        /// Exports a copy in which VERIFICADO holds translated text. The copy is used so the bound
        /// table keeps its "S"/"N" codes, which the toggle and image logic compare against. For
        /// example, a DBNull or "N" row becomes the translation of tNo and an "S" row that of tSi.
        /// The image and button columns are hidden during the export and the original table and
        /// column visibility are restored after the dialog closes.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            if (gvRepostajes.RowCount == 0)
                return;


            DataTable dtRepostajes = GridRepostajes.DataSource as DataTable;
            DataTable dtCopia = dtRepostajes.Copy();

            foreach (DataRow dr in dtCopia.Rows)
            {
                if (dr["VERIFICADO"] == DBNull.Value || Convert.ToString(dr["VERIFICADO"]) == "N")
                {
                    dr["VERIFICADO"] = Utilidades.Traducir("tNo");
                }
                else
                {
                    dr["VERIFICADO"] = Utilidades.Traducir("tSi");
                }
            }


            gvRepostajes.Columns["IMG_VERIFICADO"].Visible = false;
            gvRepostajes.Columns["VERIFICADO"].Visible = true;
            gvRepostajes.Columns["VERIFICADO"].Caption = Utilidades.Traducir("tVerificado");
            gvRepostajes.Columns["BTN_VER_REPOSTAJE"].Visible = false;

            GridRepostajes.DataSource = dtCopia;

            Frm_Exportar formulario = new Frm_Exportar(GridRepostajes, this.Text);
            formulario.ShowDialog();

            gvRepostajes.Columns["IMG_VERIFICADO"].Visible = true;
            gvRepostajes.Columns["VERIFICADO"].Visible = false;
            gvRepostajes.Columns["BTN_VER_REPOSTAJE"].Visible = true;

            GridRepostajes.DataSource = dtRepostajes;
        }


        /// <summary>
        /// F3 opens the provider lookup, which fills both the code box and the name box.
        /// </summary>
        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR");
            }   
        }


        /// <summary>
        /// The local variable deliberately takes the sender under the field's name. A non-empty
        /// code is checked with Existe and its name loaded into TxtDesProveedor. An unknown code
        /// shows an error, clears both boxes and puts focus back on the code box. An empty code
        /// only clears the name.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtCodProveedor = (DevExpress.XtraEditors.TextEdit)sender;

            if (TxtCodProveedor.Text != string.Empty)
            {
                int cod_prov = Convert.ToInt32(TxtCodProveedor.Text);
                ConsultaProveedor cPrv = new ConsultaProveedor();
                if (cPrv.Existe(cod_prov))
                {
                    Capa_Negocio.Proveedor prv = cPrv.CargarFicha(cod_prov);
                    TxtDesProveedor.Text = prv.NOMBRE;                  
                }
                else
                {
                    Uc_MessageBox.Alert("tError","MNoSeHaEncontradoRegistro",Uc_MessageBox.Tipo.Error);
                    TxtCodProveedor.Text = string.Empty;
                    TxtDesProveedor.Text = string.Empty;
                    TxtCodProveedor.Focus();
                }
            }
            else
                TxtDesProveedor.Text = string.Empty;
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR");
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        /// <summary>
        /// Works like the provider check, but the description box receives the vehicle's MATRICULA.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtCodVehiculo = (DevExpress.XtraEditors.TextEdit)sender;

            if (TxtCodVehiculo.Text != string.Empty)
            {
                int cod_veh = Convert.ToInt32(TxtCodVehiculo.Text);
                ConsultaVehiculo cVeh= new ConsultaVehiculo();
                if (cVeh.Existe(cod_veh))
                {
                    Capa_Negocio.Vehiculo veh = cVeh.CargarFicha(cod_veh);
                    TxtDesVehiculo.Text = veh.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodVehiculo.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    TxtCodVehiculo.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        /// <summary>
        /// After a confirmation, marks every row currently in the view as "S", including rows
        /// already verified. Each record is reloaded, set and updated one at a time, and a single
        /// Buscar runs at the end.
        /// </summary>
        private void BtVerificarTodos_Click(object sender, EventArgs e)
        {
            if (gvRepostajes.RowCount == 0)
                return;

            if (!Uc_MessageBox.Confirm("tAtencion","MDeseaVerificarTodosLosRepostajes"))
                return;

            Utilidades.MostrarWaitingForm();
            for (int i = 0; i < gvRepostajes.RowCount; i++)
            {
                int cod_vehiculo = Convert.ToInt32(gvRepostajes.GetRowCellValue(i, "COD_VEHICULO"));
                int id_rgistro = Convert.ToInt32(gvRepostajes.GetRowCellValue(i, "ID_REGISTRO"));
                VehiculoRepostaje ficha = new ConsultaVehiculoRepostaje().CargarFicha(cod_vehiculo, id_rgistro);

                ficha.VERIFICADO = "S";

                ficha.Update();
            }
            Utilidades.CerrarWaitingForm();

            Buscar();
        }

        /// <summary>
        /// Clears all four totals first, so a search with no rows leaves them blank and not at
        /// their old values. Otherwise it sums view rows only. For example, three rows of 40.5, 35
        /// and 20 litres give 95.5 litres and a count of 3.
        /// </summary>
        private void CalcularTotales()
        {
            TxtTotalRepostajes.Text = string.Empty;
            TxtTotalLitros.Text = string.Empty;
            TxtTotalKms.Text = string.Empty;
            TxtTotalImporte.Text = string.Empty;

            if (gvRepostajes.RowCount == 0)
                return;

            decimal totalRepostajes = 0;
            decimal totalLitros = 0, totalKms = 0, totalImporte = 0;

            for (int i=0;i<gvRepostajes.RowCount;i++)
            {
                totalRepostajes += 1;
                totalLitros += Convert.ToDecimal(gvRepostajes.GetRowCellValue(i, "LITROS"));
                totalKms += Convert.ToDecimal(gvRepostajes.GetRowCellValue(i, "KMS"));
                totalImporte += Convert.ToDecimal(gvRepostajes.GetRowCellValue(i, "IMPORTE"));
            }

            TxtTotalRepostajes.Text = totalRepostajes.ToString();
            TxtTotalLitros.Text = Utilidades.ImporteToString(totalLitros);
            TxtTotalKms.Text = Utilidades.ImporteToString(totalKms);
            TxtTotalImporte.Text = Utilidades.ImporteToString(totalImporte);

        }

        /// <summary>
        /// The count box is hidden in the designer; its text is mirrored into the label as the
        /// translated "tTotal" followed by ": 3", and an empty count clears the label.
        /// </summary>
        private void TxtTotalRepostajes_EditValueChanged(object sender, EventArgs e)
        {
            if (TxtTotalRepostajes.Text == string.Empty)
                LblTotalRepostajes.Text = string.Empty;
            else
                LblTotalRepostajes.Text = Utilidades.Traducir("tTotal") + ": " + TxtTotalRepostajes.Text;
        }

        /// <summary>
        /// Swaps the provider controls and the tank controls, which share the same position in the
        /// designer. A cleared selection (-1), or a value other than "I" or "E", leaves visibility
        /// as it is.
        /// </summary>
        private void CboRepostaje_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!(CboRepostaje.SelectedIndex == -1))
            {
                if (CboRepostaje.EditValue.ToString() == "I")
                {                    
                    lblProveedor.Visible = false;
                    TxtCodProveedor.Visible = false;
                    TxtDesProveedor.Visible = false;
                    BtBuscarProveedor.Visible = false;
                    lblDeposito.Visible = true;
                    CboDeposito.Visible = true;

                }
                else if (CboRepostaje.EditValue.ToString() == "E")
                {                    
                    TxtCodProveedor.Visible = true;
                    TxtDesProveedor.Visible = true;
                    BtBuscarProveedor.Visible = true;
                    lblProveedor.Visible = true;
                    lblDeposito.Visible = false;
                    CboDeposito.Visible = false;
                }
            }
        }

        /// <summary>
        /// Leaving the export button sends focus back to the start date, which has TabIndex 0.
        /// </summary>
        private void BtExportar_Leave(object sender, EventArgs e)
        {
            TxtFechaIni.Focus();
        }
    }
}
