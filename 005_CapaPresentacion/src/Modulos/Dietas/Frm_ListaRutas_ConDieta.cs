/*
 * Lists the routes returned for one diet concept, lets the user tick which ones should take a new
 * unit price, and writes that price to the ticked routes. The constructor stores the concept code,
 * the new price and the old price, then Init builds the controls, locks both price boxes and
 * defines the grid columns. On Load, CargarDatos fills the price boxes and binds a DataTable that
 * gains a SELECCIONADA column. A route starts ticked when its price equals the old price. The
 * select-all checkbox and the accept button both work on that same bound table.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_ListaRutas_ConDieta : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones

        int COD_DIETA_CONCEPTO;
        decimal precio_inicial_unidad = 0;
        decimal PRECIO_UNIDAD = 0;

        #endregion

        #region Constructor
        
        public Frm_ListaRutas_ConDieta(int COD_DIETA_CONCEPTO, decimal PRECIO_UNIDAD, decimal precio_inicial_unidad)
        {
            this.COD_DIETA_CONCEPTO = COD_DIETA_CONCEPTO;
            this.PRECIO_UNIDAD = PRECIO_UNIDAD;
            // Only the old price is rounded, so the exact equality test in CargarDatos compares
            // routes against the two-decimal value: 12.345 becomes 12.35 (midpoint away from
            // zero), and only routes priced 12.35 start ticked.
            this.precio_inicial_unidad = System.Math.Round(precio_inicial_unidad, 2, MidpointRounding.AwayFromZero);

            Init();
        }

        private void Init()
        {
            // Must run first, because every later call in Init works on the controls this creates.
            InitializeComponent();

            //Idioma
            Utilidades.AplicarIdiomaFormulario(this);

            //Marcar el foco
            Utilidades.EstiloFocus(this);

            //BLoquar textbox
            Utilidades.BloquearTxt(TxtAntiguoPrecioUnitarioConceptoDieta);

            //BLoquar textbox
            Utilidades.BloquearTxt(TxtNuevoPrecioUnitarioConceptoDieta);

            //Añadimos cabecera al grid de rutas
            AnadirColumnas();
        }

        private void AnadirColumnas()
        {
            int ordenCol = 0;

            //Datos de las rutas
            Utilidades.AnadirColumnaCheckBox(gridRutas, gvRutas, "SELECCIONADA", Utilidades.Traducir("tSeleccionada"), 1, 0, ordenCol++, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_RUTA", string.Empty, ordenCol++, 20, false);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ordenCol++, 200);
            Utilidades.AnadirColumnaImporte(gvRutas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecioUnitario"), ordenCol++, 50, false);
            // This and IMG_CLIENTE are unbound columns; their cell values come from
            // GvRutas_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), ordenCol++, 20);
            Utilidades.AnadirColumnaFecha(gvRutas, "FECHA_INICIO", Utilidades.Traducir("tFechaSalida"), ordenCol++, 80);
            Utilidades.AnadirColumnaFecha(gvRutas, "FECHA_FIN", Utilidades.Traducir("tFechaLlegada"), ordenCol++, 80);
            Utilidades.AnadirColumna(gvRutas, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), ordenCol++, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacion"), ordenCol++, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), ordenCol++, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), ordenCol++, 50);
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_CLIENTE", Utilidades.Traducir("tLiteralVacio"), ordenCol++, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_CLIENTE", Utilidades.Traducir("tCliente"), ordenCol++, 20);
            Utilidades.AnadirColumna(gvRutas, "CLIENTE_NOMBRE", Utilidades.Traducir("tNombre"), ordenCol++, 150);

            //Columnas editables
            Utilidades.ColumnasEditables(gvRutas, new List<string>() { "SELECCIONADA" });

            gvRutas.CustomUnboundColumnData += GvRutas_CustomUnboundColumnData;
        }

        /// <summary>
        /// Every cell of IMG_FECHA and IMG_CLIENTE gets the same icon, fetched from imgGridRutas by
        /// the key names set on that collection; cells of other fields are left unchanged.
        /// </summary>
        private void GvRutas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
            {
                e.Value = imgGridRutas.Images["calendario.png"];
            }
            else if (e.Column.FieldName == "IMG_CLIENTE")
            {
                e.Value = imgGridRutas.Images["administrator_male_16px.png"];
            }
        }

        #endregion

        #region Carga de datos

        private void Frm_ListaRutas_ConDieta_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            TxtAntiguoPrecioUnitarioConceptoDieta.Text = Convert.ToString(precio_inicial_unidad); //Cargo el precio unitario actual de este concepto dieta
            TxtNuevoPrecioUnitarioConceptoDieta.Text = Convert.ToString(PRECIO_UNIDAD); //Cargo el nuevo precio unitario de este concepto dieta

            ConsultaDietaConcepto consWhere = new ConsultaDietaConcepto();
            DataTable dtRutas = consWhere.ConsultaRutasMismoConceptoDieta(COD_DIETA_CONCEPTO); //Consulto las rutas vigentes que tengan ya incorporado el concepto dieta que estamos añadiendo        
            
            // The 1/0 int values stored here are what the checkbox column shows and what the
            // "SELECCIONADA = 1" filter in BtAceptar_Click matches.
            dtRutas.Columns.Add("SELECCIONADA", typeof(int));
            foreach (DataRow dr in dtRutas.Rows)
            {
                decimal PRECIO_UNITARIO_RUTA = Convert.ToDecimal(dr["PRECIO_UNITARIO"]);
                // For example, with an old price of 10.00, a route priced 10.00 gets 1 (ticked)
                // and a route priced 9.50 gets 0.
                if (precio_inicial_unidad != PRECIO_UNITARIO_RUTA) 
                    dr["SELECCIONADA"] = 0; 
                else 
                    dr["SELECCIONADA"] = 1;
            }            
            
            gridRutas.DataSource = dtRutas;            
        }

        #endregion

        #region Eventos

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same table bound in CargarDatos, so the loops below change the rows the
            // grid already shows.
            DataTable dtRutas = (gridRutas.DataSource as DataTable);

            if (ChkTodos.Checked)
            {
                foreach (DataRow dr in dtRutas.Rows)
                    dr["SELECCIONADA"] = 1;
            }
            else
            {
                foreach (DataRow row in dtRutas.Rows)
                    row["SELECCIONADA"] = 0;
            }

            gridRutas.DataSource = dtRutas;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit in the focused row to the DataTable before
            // filtering. Without this and UpdateCurrentRow, the last tick the user made might not
            // be counted.
            gvRutas.CloseEditor();
            gvRutas.UpdateCurrentRow();

            DataTable dtRutas = (gridRutas.DataSource as DataTable);

            //COD_SERV_RUTA
            string COD_SERV_RUTAS = string.Empty;
            int numRutas = 0;
            // COD_SERV_RUTA is read from the table even though no grid column shows it. For
            // example, ticked rows with codes 4 and 7 build "4,7," and numRutas becomes 2.
            foreach (DataRow dr in dtRutas.Select("SELECCIONADA = 1"))
            {
                COD_SERV_RUTAS += Convert.ToString(dr["COD_SERV_RUTA"]) + ",";
                numRutas++;
            }
            // An empty string means no row was ticked, so the user is told to pick one and nothing
            // is saved.
            if (COD_SERV_RUTAS.Length <= 0)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MSeleccioneUnaRuta", UserControls.Uc_MessageBox.Tipo.Info);
                return;
            }

            //Pregunta antes de actualizar porque es una operación delicada
            string Mensaje = Capa_Presentacion.Utiles.Utilidades.Traducir("MEstaSeguroQueQuiereActualizarLosImportesEnEstasRutas");
            // The %NUM_RUTAS% placeholder in the translated text is replaced with the count of
            // ticked routes.
            Mensaje = Mensaje.Replace("%NUM_RUTAS%", Convert.ToString(numRutas));
            if (!UserControls.Uc_MessageBox.Confirm("tAtencion", Mensaje)) return;

            //Captcha comprobacion
            if (!Capa_Presentacion.Utiles.Utilidades.ValidarCaptcha()) return;

            // The trailing comma is removed only once all the checks have passed, so "4,7,"
            // becomes "4,7" before it is sent.
            COD_SERV_RUTAS = COD_SERV_RUTAS.Substring(0, COD_SERV_RUTAS.Length - 1);

            //Actualizo las rutas
            ServRutaDieta objGuardarCambios = new ServRutaDieta();
            objGuardarCambios.COD_DIETA_CONCEPTO = COD_DIETA_CONCEPTO;
            objGuardarCambios.PRECIO_UNITARIO = PRECIO_UNIDAD;

            // A result of -1 means the update failed, so the form stays open with an error
            // message. Any other value closes the form.
            int resultado = objGuardarCambios.UpdateRutasMismoConceptoDieta(COD_SERV_RUTAS);
            if (resultado == -1) //--> Error
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            else
                this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
