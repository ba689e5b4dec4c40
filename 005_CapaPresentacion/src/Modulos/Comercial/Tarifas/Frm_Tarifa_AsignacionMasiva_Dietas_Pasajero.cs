/*
 * Applies one daily per-passenger price table to many tariff services in a single call. The
 * constructor sets up the services grid columns and builds a 10 by 10 grid of price editors at run
 * time. Load fills the services table and caches the vehicle type codes. The user picks a tariff,
 * enters a diet concept by code (or looks it up with F3 or the search button), ticks services and
 * types prices. BtAsignar_Click packs the ticked services and the 100 prices into comma-separated
 * strings, sends both to TarifaDietaPasajero.AsignacionMasivaDietas, and on success reloads the
 * table so every tick is cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    #region Class

    public partial class Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// Filled once in Load from ConsultaVehiculoTipo; the assign handler reads only its count
        /// and stops silently when it is empty.
        /// </summary>
        List<int> ListCodVehiculoTipo = new List<int>();
        #endregion

        #region Constructor
       public Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.AplicarMascaraNumerico(TxtCodConcepto, 20);
            // This must run after InitializeComponent because the editors are added to the form's
            // Controls after the designer controls. ObtenerStringImportes relies on that insertion
            // order.
            GenerarTxtPrecios();
            Utilidades.CargarComboTarifas(CboTarifa, imgList, 0, -1);
            //AGREGAR COLUMNAS AL GRID
            Utilidades.AnadirColumna(gvServicios, "COD_TARIFA_TIPO_SERVICIO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_TARIFA_SERVICIO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "DESC_TARIFA_TIPO_SERVICIO", Utilidades.Traducir("tTarifaTipo"), 0, 100);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 100);
            // Only SELECCIONADO is passed to ColumnasEditables; BtAsignar_Click treats a row as
            // chosen only when this column converts to 1.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 99, 30);
            List<string> LstColEdit = new List<string>();
            LstColEdit.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvServicios, LstColEdit);
        }

        /// <summary>
        /// Método para generar los 100 textbox para insertar o vizualizar los precios diarios por pasajero
        /// </summary>
        private void GenerarTxtPrecios()
        {
            // Editors start at (535,83) and are 49 px wide on a 50 px step, with rows 26 px apart.
            // Row i, column o gets the name "Txt_o_i" (column first). For example, row 2, column 3
            // is "Txt_3_2" at (685,135).
            int Xx = 535;
            int Yy = 83;

            int Xxx = Xx;
            int Yyy = Yy;

            for (int i = 0; i < 10; i++)
            {
                for (int o = 0; o < 10; o++)
                {
                    TextEdit txt = new TextEdit();
                    Controls.Add(txt);
                    txt.Name = "Txt_" + o.ToString() + "_" + i.ToString();
                    txt.Size = new System.Drawing.Size(49, 20);
                    txt.Location = new System.Drawing.Point(Xxx, Yyy);
                    txt.Visible = true;
                    // The "VALOR" tag, together with an exact TextEdit type check, is how both
                    // scanning methods pick out these 100 editors among all the form's controls.
                    txt.Tag ="VALOR";
                    txt.EditValueChanged += new EventHandler(txt_EditValueChanged);
                    Utilidades.AplicarMascaraImporte(txt);
                    Xxx += 50;
                }
                Xxx = Xx;
                Yyy += 26;
            }
        }

        /// <summary>
        /// Tints an editor AntiqueWhite when its text parses to a positive decimal; empty, zero or
        /// negative values turn it back to white.
        /// </summary>
        private void txt_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;

            if(txt.Text.Length > 0 && Convert.ToDecimal(txt.Text) > 0)
            {
                txt.BackColor = System.Drawing.Color.AntiqueWhite; 
            }
            else
            {
                txt.BackColor = System.Drawing.Color.White; 
            }
        }
        #endregion

        #region Eventos

        private void Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero_Load(object sender, EventArgs e)
        {
            LoadDatos();

            System.Data.DataTable dt = new ConsultaVehiculoTipo().ConsultaGrid();
            foreach (System.Data.DataRow r in dt.Rows)
            {
                ListCodVehiculoTipo.Add(Convert.ToInt32(r["COD_VEHICULO_TIPO"]));
            }
        }

        private void LoadDatos()
        {
            System.Data.DataTable dt = new ConsultaTarifaServicio().ConsultaGrid();
            // Adds an int flag column set to 0 on every row, so each reload starts with nothing
            // ticked.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (System.Data.DataRow r in dt.Rows) r["SELECCIONADO"] = 0;
            GridServicios.DataSource = dt;
            // Groups the rows by service type and expands every group so all services stay
            // visible.
            gvServicios.Columns["DESC_TARIFA_TIPO_SERVICIO"].GroupIndex = 0;
            gvServicios.ExpandAllGroups();
        }
        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
        }

        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            }
        }

        /// <summary>
        /// An empty code clears the description. An unknown code shows an error, clears both boxes
        /// and returns focus to the code box.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (TxtCodConcepto.Text.Length > 0)
            {
                int cod = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto dt = new ConsultaDietaConcepto();
                if (dt.Existe(cod))
                {
                    TxtDescConcepto.Text = dt.CargarFicha(cod).DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else TxtDescConcepto.Text = string.Empty;
        }

        private void BtAsignar_Click(object sender, EventArgs e)
        {
            List<string> LstCtrls = new List<string>();
            LstCtrls.Add(TxtCodConcepto.Name.ToString());
            LstCtrls.Add(CboTarifa.Name.ToString());

            // Only the concept code and tariff controls are validated; the handler stops if either
            // check fails.
            if (!ValidarFormularios.ValidarForm(this, LstCtrls.ToArray())) return;

            //VALIDAR LISTADO VEHICULO TIPO
            if (ListCodVehiculoTipo.Count < 1) return;

            //CONSTRUIR LOS STRING
            int CodTarifa = Convert.ToInt32(CboTarifa.EditValue);
            int CodConcepto = Convert.ToInt32(TxtCodConcepto.Text);
            DataTable dt = GridServicios.DataSource as DataTable;
            string ListadoServicios = string.Empty;
            string ListadoPrecios = ObtenerStringImportes();
            foreach (DataRow r in dt.Rows)
            {
                if (Convert.ToInt32(r["SELECCIONADO"]) == 1)
                {
                    int CodTarifaTipoServicio = Convert.ToInt32(r["COD_TARIFA_TIPO_SERVICIO"]);
                    int CodTarifaServicio = Convert.ToInt32(r["COD_TARIFA_SERVICIO"]);
                     // Each ticked row adds "tariff-type-service,". For example, tariff 5, type 2,
                     // service 7 gives "5-2-7,". If nothing is ticked, the list stays empty and is
                     // still sent.
                     ListadoServicios += CodTarifa.ToString() + "-" + CodTarifaTipoServicio.ToString() + "-" + CodTarifaServicio.ToString() + ",";
                }
            }
            // Drops the trailing comma left by the loop.
            if (ListadoServicios.Length > 0) ListadoServicios = ListadoServicios.Remove(ListadoServicios.Length - 1);

            //AÑADIR 
            if (new TarifaDietaPasajero().AsignacionMasivaDietas(CodConcepto, ListadoServicios, ListadoPrecios))
            {
                UserControls.Uc_MessageBox.Alert("tInfo", "MInformacionActualizada", UserControls.Uc_MessageBox.Tipo.Info);
                LoadDatos();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error); 
            }
        }

        /// <summary>
        /// Returns the 100 prices as a comma-separated list in Controls order, which is row by row
        /// from GenerarTxtPrecios. An empty editor counts as 0. The value is converted to text in
        /// the current culture, and any comma is replaced with a dot so it cannot clash with the
        /// list separator: 12,5 becomes "12.5".
        /// </summary>
        private string ObtenerStringImportes()
        {
            string Importes = string.Empty;
            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType() == typeof(TextEdit))
                {
                    TextEdit txt = ctrl as TextEdit;
                    if (Convert.ToString(txt.Tag) == "VALOR")
                    {
                        string Name = "PRECIO_PAX_";
                        string[] arrayName = txt.Name.Split('_');
                        int a1 = Convert.ToInt32(arrayName[1])+1;
                        int b1 = Convert.ToInt32(arrayName[2]) * 10;
                        int x1 = b1 + a1;
                        Name += x1.ToString().PadLeft(3, '0');
                        decimal ValorImporte = 0;
                        // Concatenar string
                        if (txt.Text.Length > 0) ValorImporte = Convert.ToDecimal(txt.Text);
                        Importes += ValorImporte.ToString().Replace(",",".") + ",";
                    }
                }
            }
            // Strips the final comma. The 100 tagged editors are always present, so the string is
            // never empty here.
            return Importes.Remove(Importes.Length - 1); ;
        }

        private void ObtenerDatosTxts(TarifaDietaPasajero obj)
        {
            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType() == typeof(TextEdit))
                {
                    TextEdit txt = ctrl as TextEdit;
                    if (Convert.ToString(txt.Tag) == "VALOR")
                    {
                        // The property index is row*10 + column + 1, taken from "Txt_o_i" (part 1
                        // is the column, part 2 is the row) and padded to three digits. For
                        // example, "Txt_3_2" gives 2*10+3+1 = 24, which becomes PRECIO_PAX_024.
                        // The range is 001 to 100.
                        string Name = "PRECIO_PAX_";
                        string[] arrayName = txt.Name.Split('_');
                        int a1 = Convert.ToInt32(arrayName[1])+1;
                        int b1 = Convert.ToInt32(arrayName[2]) * 10;
                        int x1 = b1 + a1;
                        Name += x1.ToString().PadLeft(3,'0');
                        decimal ValorImporte = 0;
                        if (txt.Text.Length > 0) ValorImporte = Convert.ToDecimal(txt.Text);
                            Type tipo = obj.GetType();
                        // The property is found by name through reflection, so obj's type must
                        // expose PRECIO_PAX_001 through PRECIO_PAX_100 with a type that accepts a
                        // decimal.
                        PropertyInfo info = tipo.GetProperty(Name);
                        info.SetValue(obj, ValorImporte, null);
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
