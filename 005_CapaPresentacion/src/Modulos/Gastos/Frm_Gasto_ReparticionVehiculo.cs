/*
 * Splits a list of expense concept lines evenly among the vehicles ticked in a grid, then saves
 * one expense per vehicle. The concept lines live in dtConceptos and are added or changed through
 * the Frm_GastoImporte dialog. The vehicle table loaded in LoadDatos gets two extra columns here,
 * SELECCIONADO and TOTAL. Any change to the lines or to the vehicle ticks calls
 * CalcularReparticion, which rebuilds ListGastos from the header fields and writes each vehicle's
 * share into TOTAL. Accepting validates the form, recalculates once more and inserts every Gasto
 * followed by its GastoImporte lines. The grid and button handlers first run ValidarForm with the
 * same five controls excluded, and they stop or undo the change when it returns false.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_ReparticionVehiculo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Concept lines entered by the user, one row per concept; bound to GridGastoImporte and
        /// read row by row when splitting and totalling.
        /// </summary>
        private DataTable dtConceptos;
        /// <summary>
        /// One entry per selected vehicle, pairing its Gasto header with its split concept lines;
        /// rebuilt from scratch by every CalcularReparticion and consumed by BtAceptar_Click.
        /// </summary>
        private Dictionary<Gasto, List<GastoImporte>> ListGastos;

        /// <summary>
        /// Only sets masks, read-only states, the concept table and grid columns; vehicle rows are
        /// bound later in LoadDatos from the Load event, so GridVehiculos has no DataSource while
        /// this runs.
        /// </summary>
        public Frm_Gasto_ReparticionVehiculo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(this.CmbEmpresa);
            Utilidades.AplicarMascaraNumerico(this.TxtCodGastoConcepto);
            Utilidades.BloquearTxt(this.TxtDescGastoConcepto);
            Utilidades.AplicarMascaraNumerico(this.TxtCod_Proveedor);
            Utilidades.BloquearTxt(this.TxtDes_Proveedor);

            Utilidades.AplicarMascaraFecha(this.TxtFechaGasto);
            Utilidades.AplicarMascaraFecha(this.TxtFacturaFecha);

            Utilidades.AplicarMascaraImporte(this.TxtTotalConceptos);
            Utilidades.BloquearTxt(this.TxtTotalConceptos);
            Utilidades.AplicarMascaraImporte(this.TxtTotalImporte);
            Utilidades.BloquearTxt(this.TxtTotalImporte);

            ListGastos = new Dictionary<Gasto, List<GastoImporte>>();

            // Inicializamos el DataTable para guardar las lineas de conceptos del gasto
            dtConceptos = new DataTable();
            // These column names are what the concept grid columns below bind to and what
            // CalcularReparticion and CalcularTotalConceptos read, so renaming one means changing
            // it in all those places.
            dtConceptos.Columns.Add("CONCEPTO", typeof(string));
            dtConceptos.Columns.Add("IMPORTE", typeof(decimal));
            dtConceptos.Columns.Add("COD_IVA", typeof(int));
            dtConceptos.Columns.Add("POR_IVA", typeof(decimal));
            dtConceptos.Columns.Add("TOTAL", typeof(decimal));

            #region GRID VEHICULOS

            // i hands out consecutive display positions: SELECCIONADO 0, COD_VEHICULO 1, MATRICULA
            // 2, NOMBRE_EMPRESA 3, then BASE and TOTAL.
            int i = 0;
            Utilidades.AnadirColumnaCheckBox(GridVehiculos, gvVehiculos, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, i++, 20);
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 120);
            // Added with an empty caption, zeros and a false flag; it takes no slot from i, so
            // NOMBRE_EMPRESA still gets position 3.
            Utilidades.AnadirColumna(gvVehiculos, "COD_EMPRESA", String.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvVehiculos, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), i++, 100);

            // BASE is added only with this module access, which shifts TOTAL: without access TOTAL
            // is at position 4, with access BASE is 4 and TOTAL is 5.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.GASTOS_IMPORTES_PROVEEDOR_VISIBLES, Globals.ID_COMPANY))
                Utilidades.AnadirColumna(gvVehiculos, "BASE", Utilidades.Traducir("tBase"), i++, 100);

            Utilidades.AnadirColumna(gvVehiculos, "TOTAL", Utilidades.Traducir("tTotalImporte"), i++, 100);

            Utilidades.ColumnasEditables(gvVehiculos, new List<string>() { "SELECCIONADO" });
            // Looks the checkbox editor up by the name SELECCIONADO, so it relies on
            // AnadirColumnaCheckBox having registered it under that name; every tick then goes
            // through the handler below.
            GridVehiculos.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_Gasto_ReparticionVehiculo_EditValueChanged;

            #endregion GRID VEHICULOS

            #region GRID CONCEPTOS

            // Inicializamos el grid
            i = 0;
            Utilidades.AnadirColumna(gvGastoImporte, "CONCEPTO", Utilidades.Traducir("tDescripcion"), i++, 100);
            Utilidades.AnadirColumnaImporte(gvGastoImporte, "IMPORTE", Utilidades.Traducir("tImporte"), i++, 90);
            Utilidades.AnadirColumna(gvGastoImporte, "COD_IVA", String.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImporte(gvGastoImporte, "POR_IVA", Utilidades.Traducir("tIVA"), i++, 50);
            Utilidades.AnadirColumnaImporte(gvGastoImporte, "TOTAL", Utilidades.Traducir("tTotal"), i++, 90);

            #endregion GRID CONCEPTOS
        }

        /// <summary>
        /// Runs on each tick or untick of a vehicle; a valid form triggers a full recalculation, an
        /// invalid one undoes the tick.
        /// </summary>
        private void Frm_Gasto_ReparticionVehiculo_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the checkbox's new value to the data row first, so both the undo and
            // CalcularReparticion see the value just clicked.
            GridVehiculos.FocusedView.CloseEditor();

            List<string> Ingnorados = new List<string>();
            Ingnorados.Add(TxtDescripcion.Name.ToString());
            Ingnorados.Add(TxtFacturaFecha.Name.ToString());
            Ingnorados.Add(TxtCodGastoConcepto.Name.ToString());
            Ingnorados.Add(CboTipoGasto.Name.ToString());
            Ingnorados.Add(TxtCod_Proveedor.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, Ingnorados.ToArray()) == false)
            {
                // Undo by flipping SELECCIONADO on the first selected row: 1 becomes 0 and
                // anything else becomes 1.
                int Seleccionado = Convert.ToInt32(gvVehiculos.GetRowCellValue(gvVehiculos.GetSelectedRows()[0], "SELECCIONADO"));
                gvVehiculos.SetRowCellValue(gvVehiculos.GetSelectedRows()[0], "SELECCIONADO", Seleccionado == 1 ? 0 : 1);
            }
            else
            {
                CalcularReparticion();
            }
        }

        /// <summary>
        /// Calcular la reparticion de los gastos, divide todos los conceptos de gasto entre el numero de vehículos seleccionados
        /// </summary>
        private void CalcularReparticion()
        {
            // Commits pending edits on the vehicle table before TOTAL is rewritten, and again at
            // the end after the new totals are set.
            DataTable dtVehiculos = GridVehiculos.DataSource as DataTable;
            dtVehiculos.AcceptChanges();

            // Cleared before the early return below, so with no vehicle ticked ListGastos stays
            // empty and BtAceptar_Click then inserts nothing.
            ListGastos.Clear();

            // Limpiamos el valor total en la colunma TOTAL del los vehiculos
            foreach (DataRow dr in dtVehiculos.Rows)
            {
                // Every vehicle's TOTAL is blanked, so unticked vehicles show no amount after the
                // recalculation.
                dr["TOTAL"] = DBNull.Value;
            }

            // Recuperamos los vehículos que hemos seleccionado
            DataRow[] drWhere = dtVehiculos.Select("SELECCIONADO = 1");
            int numOwners = drWhere.Length;

            if (numOwners == 0) // Si no hay vehículos seleccionados, retornamos
                return;

            // Recorremos los vehículos seleccionados y los guardamos en el diccionario de gastos
            int N = 0;
            int ID_Gasto = 0;
            foreach (DataRow dr in drWhere)
            {
                N++;
                ConsultaGasto ConsultaGasto = new ConsultaGasto();
                Gasto Gasto = new Gasto();
                Gasto.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
                // RecuperaId is queried only for the first vehicle, and each later one takes the
                // next number: if it returns 40, three ticked vehicles get COD_GASTO 41, 42 and
                // 43. The query repeats on every recalculation.
                ID_Gasto = ID_Gasto == 0 ? ConsultaGasto.RecuperaId(Gasto.COD_EMPRESA) + 1 : ID_Gasto + 1;
                Gasto.COD_GASTO = ID_Gasto;
                Gasto.DESCRIPCION = TxtDescripcion.Text;
                // An empty concept or supplier code is taken as 0; these fields are on the ignored
                // list passed to ValidarForm, so that call does not stop them being empty here.
                Gasto.COD_GASTO_CONCEPTO = String.IsNullOrEmpty(TxtCodGastoConcepto.Text) ? 0 : Convert.ToInt32(TxtCodGastoConcepto.Text);
                Gasto.COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
                Gasto.COD_PROVEEDOR = String.IsNullOrEmpty(TxtCod_Proveedor.Text) ? 0 : Convert.ToInt32(TxtCod_Proveedor.Text);
                Gasto.FACTURA_FECHA = TxtFacturaFecha.DateTime;
                Gasto.FACTURA_NUM = TxtFactura.Text;
                Gasto.NOTAS = String.Empty;
                Gasto.TIPO_GASTO = Convert.ToString(CboTipoGasto.EditValue);
                Gasto.FECHA_GASTO = TxtFechaGasto.DateTime;
                Gasto.TRASPASABLE_CONTABILIDAD = false;

                // Añadimos los gasto importe al gasto
                List<GastoImporte> ListGastoImporte = new List<GastoImporte>();
                ListGastoImporte.Clear();

                for (int i = 0; i < dtConceptos.Rows.Count; i++)
                {
                    // Recuperamos los datos del concepto
                    string Concepto = Convert.ToString(dtConceptos.Rows[i]["CONCEPTO"]);
                    decimal Importe = Convert.ToDecimal(dtConceptos.Rows[i]["IMPORTE"]);
                    int IVA = Convert.ToInt32(dtConceptos.Rows[i]["COD_IVA"]);

                    // Creamos el gasto importe y lo añadimos a la lista
                    GastoImporte GastoImporte = new GastoImporte();
                    GastoImporte.COD_EMPRESA = Gasto.COD_EMPRESA;
                    GastoImporte.COD_GASTO = Gasto.COD_GASTO;
                    // Line numbers restart at 1 for each Gasto and follow the row order of
                    // dtConceptos.
                    GastoImporte.COD_CONCEPTO = i + 1;
                    GastoImporte.CONCEPTO = Concepto;
                    // Each line's base amount is divided by the number of ticked vehicles and
                    // rounded to 2 decimals: 100 over 3 vehicles gives 33.33 each, so the three
                    // shares add up to 99.99.
                    GastoImporte.IMPORTE = Math.Round(Importe / numOwners, 2); // Calculamos el importe asignado por vehículo
                    GastoImporte.COD_IVA = IVA;
                    ListGastoImporte.Add(GastoImporte);
                }

                // The Gasto object itself is the key; all its lines share its COD_EMPRESA and
                // COD_GASTO.
                ListGastos.Add(Gasto, ListGastoImporte);
            }

            // Recorremos los vehiculos y calculamos los totales
            foreach (DataRow dr in drWhere)
            {
                int CodVehiculo = Convert.ToInt32(dr["COD_VEHICULO"]);
                // Sums the rounded base amounts of the lines for this vehicle, without IVA: lines
                // of 100 and 50 split over 2 vehicles give 50 + 25 = 75 in TOTAL.
                decimal Total = ListGastos.Where(g => g.Key.COD_VEHICULO == CodVehiculo).Sum(i => i.Value.Sum(x => x.IMPORTE));
                dr["TOTAL"] = Total;
            }

            dtVehiculos.AcceptChanges();
            GridVehiculos.RefreshDataSource();
        }

        private void Frm_Gasto_ReparticionVehiculo_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            // Fills the read-only company combo with the active company; CalcularReparticion takes
            // COD_EMPRESA from its EditValue.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);
            Utilidades.CargarComboValoresFijos(CboTipoGasto, ImgListTotal, 0, String.Empty, "TIPO_GASTO", false);

            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            Filtros.Add("TIPO", "P");
            Filtros.Add("ESTADO", "A");
            DataTable dt = new ConsultaVehiculo().ConsultaGrid(Filtros);
            // SELECCIONADO and TOTAL exist only on the client: SELECCIONADO starts at 0 for every
            // row, so the filter SELECCIONADO = 1 finds nothing until the user ticks a vehicle.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            dt.Columns.Add("TOTAL", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                dr["SELECCIONADO"] = 0;
                dr["TOTAL"] = DBNull.Value;
            }
            GridVehiculos.DataSource = dt;
        }

        /// <summary>
        /// F3 opens the concept search, which fills both the code and the description boxes.
        /// </summary>
        private void TxtCodGastoConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
                Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }

        /// <summary>
        /// When the concept code box loses focus, the code is looked up. A known code fills the
        /// description. An unknown code shows an error, clears both boxes and puts focus back on
        /// the code. An empty code clears the description.
        /// </summary>
        private void TxtCodGastoConcepto_Leave(object sender, EventArgs e)
        {
            TextEdit text = (TextEdit)sender;
            if (text.Text != String.Empty)
            {
                int id = Convert.ToInt32(text.Text);
                ConsultaGastoConcepto consulta = new ConsultaGastoConcepto();
                if (consulta.Existe(id))
                {
                    GastoConcepto item = consulta.CargarFicha(id);
                    this.TxtDescGastoConcepto.Text = item.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    text.Text = String.Empty;
                    this.TxtDescGastoConcepto.Text = String.Empty;
                    text.Focus();
                }
            }
            else
            {
                this.TxtDescGastoConcepto.Text = String.Empty;
            }
        }

        private void BtBuscarGastoConcepto_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }

        /// <summary>
        /// Both proveedor search paths and the leave check do nothing while the code box is
        /// read-only.
        /// </summary>
        private void TxtCod_Proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3 && TxtCod_Proveedor.Properties.ReadOnly == false)
            {
                string Anterior = TxtCod_Proveedor.Text;
                Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
            }
        }

        /// <summary>
        /// Same lookup pattern as the concept code, using the proveedor's NOMBRE as the
        /// description.
        /// </summary>
        private void TxtCod_Proveedor_Leave(object sender, EventArgs e)
        {
            if (TxtCod_Proveedor.Properties.ReadOnly == false)
            {
                TextEdit text = (TextEdit)sender;
                if (text.Text != String.Empty)
                {
                    int id = Convert.ToInt32(text.Text);
                    ConsultaProveedor consulta = new ConsultaProveedor();
                    if (consulta.Existe(id))
                    {
                        Capa_Negocio.Proveedor item = consulta.CargarFicha(id);
                        this.TxtDes_Proveedor.Text = item.NOMBRE;
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        text.Text = String.Empty;
                        this.TxtDes_Proveedor.Text = String.Empty;
                        text.Focus();
                    }
                }
                else
                {
                    this.TxtDes_Proveedor.Text = String.Empty;
                }
            }
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            if (TxtCod_Proveedor.Properties.ReadOnly == false)
            {
                string Anterior = TxtCod_Proveedor.Text;
                Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
            }
        }

        #region BOTONERA

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Recalculates and saves before closing; a failed validation leaves the form open with
        /// nothing saved.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Ingnorados = new List<string>();
            Ingnorados.Add(TxtDescripcion.Name.ToString());
            Ingnorados.Add(TxtFacturaFecha.Name.ToString());
            Ingnorados.Add(TxtCodGastoConcepto.Name.ToString());
            Ingnorados.Add(CboTipoGasto.Name.ToString());
            Ingnorados.Add(TxtCod_Proveedor.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, Ingnorados.ToArray()) == false)
            {
                return;
            }

            // Rebuilt here so the saved records reflect the current header fields and a fresh
            // RecuperaId value, not the state at the last tick or line change.
            CalcularReparticion();

            // Each Gasto header is inserted before its own GastoImporte lines, one vehicle at a
            // time.
            foreach (Gasto Gasto in ListGastos.Keys)
            {
                // Guardamos el gasto principal
                int i = Gasto.Insert();

                // Guardamos el gasto importe
                foreach (GastoImporte GastoImorte in ListGastos[Gasto])
                {
                    int j = GastoImorte.Insert();
                }
            }

            // Reached even when ListGastos is empty because no vehicle was ticked, in which case
            // the form closes without inserting anything.
            this.Close();
        }

        #endregion BOTONERA

        #region GASTO IMPORTE

        /// <summary>
        /// Añade concepto
        /// </summary>
        private void BtNuevoGastoImporte_Click(object sender, EventArgs e)
        {
            List<string> Ingnorados = new List<string>();
            Ingnorados.Add(TxtDescripcion.Name.ToString());
            Ingnorados.Add(TxtFacturaFecha.Name.ToString());
            Ingnorados.Add(TxtCodGastoConcepto.Name.ToString());
            Ingnorados.Add(CboTipoGasto.Name.ToString());
            Ingnorados.Add(TxtCod_Proveedor.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, Ingnorados.ToArray()) == false)
            {
                return;
            }

            // The dialog is modal; the line is added only when the user accepted it, as reported
            // by PulsadoAceptar.
            Frm_GastoImporte Form_GastoImporte = new Frm_GastoImporte();
            Form_GastoImporte.ShowDialog();

            if (Form_GastoImporte.PulsadoAceptar)
            {
                DataRow dr = dtConceptos.NewRow();

                string ConceptoImporte = Form_GastoImporte.TxtConcepto.Text;
                decimal Importe = Convert.ToDecimal(Form_GastoImporte.TxtImporte.Text);
                int IVA = Convert.ToInt32(Form_GastoImporte.CmbIVA.EditValue);
                // The IVA percentage is looked up from the chosen IVA code and stored on the line
                // with that code.
                decimal PorcentajeIVA = ((new ConsultaIVA()).CargarFicha(IVA)).POR_IVA;

                dr["CONCEPTO"] = ConceptoImporte;
                dr["IMPORTE"] = Importe;
                dr["COD_IVA"] = IVA;
                dr["POR_IVA"] = PorcentajeIVA;
                // TOTAL includes IVA: 200 at 21 gives 200 + (200 × 21) / 100 = 242. The split
                // itself uses only IMPORTE.
                dr["TOTAL"] = Importe + ((Importe * PorcentajeIVA) / 100);

                dtConceptos.Rows.Add(dr);
                // Binds the table to the grid, which matters on the first line; the totals are
                // then recalculated explicitly.
                GridGastoImporte.DataSource = dtConceptos;

                CalcularTotalConceptos();
                CalcularReparticion();
            }
        }

        private void BtModificarGastoImporte_Click(object sender, EventArgs e)
        {
            ModificarGastoImporte();
        }

        /// <summary>
        /// Modificndo un gasto importe
        /// </summary>
        private void ModificarGastoImporte()
        {
            List<string> Ingnorados = new List<string>();
            Ingnorados.Add(TxtDescripcion.Name.ToString());
            Ingnorados.Add(TxtFacturaFecha.Name.ToString());
            Ingnorados.Add(TxtCodGastoConcepto.Name.ToString());
            Ingnorados.Add(CboTipoGasto.Name.ToString());
            Ingnorados.Add(TxtCod_Proveedor.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, Ingnorados.ToArray()) == false)
            {
                return;
            }

            // Exactly one valid selected row is required; otherwise the method returns without
            // opening the dialog.
            int[] rows = gvGastoImporte.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == GridControl.InvalidRowHandle)
                return;

            string ConceptoImporte = Convert.ToString(gvGastoImporte.GetRowCellValue(rows[0], "CONCEPTO"));
            decimal Importe = Convert.ToDecimal(gvGastoImporte.GetRowCellValue(rows[0], "IMPORTE"));
            int IVA = Convert.ToInt32(gvGastoImporte.GetRowCellValue(rows[0], "COD_IVA"));

            Frm_GastoImporte Form_GastoImporte = new Frm_GastoImporte(ConceptoImporte, Importe, IVA);
            Form_GastoImporte.ShowDialog();

            if (Form_GastoImporte.PulsadoAceptar)
            {
                ConceptoImporte = Form_GastoImporte.TxtConcepto.Text;
                Importe = Convert.ToDecimal(Form_GastoImporte.TxtImporte.Text);
                IVA = Convert.ToInt32(Form_GastoImporte.CmbIVA.EditValue);
                decimal PorcentajeIVA = ((new ConsultaIVA()).CargarFicha(IVA)).POR_IVA;
                decimal Total = Importe + ((Importe * PorcentajeIVA) / 100);

                // Values are written through the view into the bound dtConceptos row, so the
                // recalculations below read the edited values.
                gvGastoImporte.SetRowCellValue(rows[0], "CONCEPTO", ConceptoImporte);
                gvGastoImporte.SetRowCellValue(rows[0], "IMPORTE", Importe);
                gvGastoImporte.SetRowCellValue(rows[0], "COD_IVA", IVA);
                gvGastoImporte.SetRowCellValue(rows[0], "POR_IVA", PorcentajeIVA);
                gvGastoImporte.SetRowCellValue(rows[0], "TOTAL", Total);

                CalcularTotalConceptos();
                CalcularReparticion();
            }
        }

        #endregion GASTO IMPORTE

        #region ELIMINAR GASTO IMPORTE

        /// <summary>
        /// Elimina un Gasto Importe
        /// </summary>
        private void BtEliminarGastoImporte_Click(object sender, EventArgs e)
        {
            List<string> Ingnorados = new List<string>();
            Ingnorados.Add(TxtDescripcion.Name.ToString());
            Ingnorados.Add(TxtFacturaFecha.Name.ToString());
            Ingnorados.Add(TxtCodGastoConcepto.Name.ToString());
            Ingnorados.Add(CboTipoGasto.Name.ToString());
            Ingnorados.Add(TxtCod_Proveedor.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, Ingnorados.ToArray()) == false)
            {
                return;
            }

            string titulo = Utilidades.Traducir("MAtencion");
            string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

            System.Windows.Forms.DialogResult dr = XtraMessageBox.Show(mensaje, titulo, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                int[] rows = gvGastoImporte.GetSelectedRows();
                if (rows.Length != 0)
                {
                    if (rows[0] != GridControl.InvalidRowHandle)
                    {
                        // Converts the view row handle to the DataTable index, since the
                        // auto-filter row can make them differ.
                        int sourceHandle = gvGastoImporte.GetDataSourceRowIndex(rows[0]);

                        dtConceptos.Rows[sourceHandle].Delete();
                        // Deleted rows are removed for good, so later row counts and indexed reads
                        // of dtConceptos do not meet a row in the Deleted state, whose values
                        // could not be read.
                        dtConceptos.AcceptChanges();

                        GridGastoImporte.DataSource = dtConceptos;
                    }
                }
            }

            // Runs whether or not the user confirmed the deletion.
            CalcularTotalConceptos();
            CalcularReparticion();
        }

        #endregion ELIMINAR GASTO IMPORTE

        #region METODOS PARA CALCULAR IMPORTES

        private void GridGastoImporte_DataSourceChanged(object sender, EventArgs e)
        {
            CalcularTotalConceptos();
        }

        private void CalcularTotalConceptos()
        {
            decimal Total;
            Total = 0;
            // With no rows, Compute would return DBNull, which Convert.ToDecimal cannot turn into
            // a number, so both sums default to 0 instead.
            if (dtConceptos.Rows.Count > 0)
                Total = Convert.ToDecimal(dtConceptos.Compute("SUM(TOTAL)", String.Empty));
            // TxtTotalConceptos shows the sum of TOTAL, which includes IVA, while TxtTotalImporte
            // shows the sum of IMPORTE, which excludes it.
            this.TxtTotalConceptos.Text = Total.ToString();
            decimal Importe;
            Importe = 0;
            if (dtConceptos.Rows.Count > 0)
                Importe = Convert.ToDecimal(dtConceptos.Compute("SUM(IMPORTE)", String.Empty));
            this.TxtTotalImporte.Text = Importe.ToString();
        }

        #endregion METODOS PARA CALCULAR IMPORTES

        /// <summary>
        /// Seleccionar todos
        /// </summary>
        private void ChkSeleccionarTodosVehiculos_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            List<string> Ingnorados = new List<string>();
            Ingnorados.Add(TxtDescripcion.Name.ToString());
            Ingnorados.Add(TxtFacturaFecha.Name.ToString());
            Ingnorados.Add(TxtCodGastoConcepto.Name.ToString());
            Ingnorados.Add(CboTipoGasto.Name.ToString());
            Ingnorados.Add(TxtCod_Proveedor.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, Ingnorados.ToArray()) == false)
            {
                // Cancelling leaves the checkbox unchanged, and no vehicle row is touched.
                e.Cancel = true;
            }
            else // EntryIsValid
            {
                int Valor;
                // This event fires before the change, so Checked still holds the old state:
                // checked means the user is unticking, so every row gets 0; unchecked means every
                // row gets 1.
                if (ChkSeleccionarTodosVehiculos.Checked) Valor = 0; else Valor = 1;
                // Loops only over the rows the view currently shows, so an active auto-filter
                // limits which vehicles are ticked or unticked.
                for (int i = 0; i < gvVehiculos.RowCount; i++)
                    gvVehiculos.SetRowCellValue(i, "SELECCIONADO", Valor);
                CalcularReparticion();
            }
        }
    }
}
