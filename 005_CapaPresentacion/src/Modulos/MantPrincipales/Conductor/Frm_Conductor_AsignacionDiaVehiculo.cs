/*
 * Shows, for one date, each driver with the vehicle assigned to them, and lets the user change
 * those vehicles and then save the day or copy it to another day. The constructor builds the grid
 * columns and editors. Load sets the date, and that date change loads the grid through
 * CargarDatos. A vehicle code comes from the lookup dialog or is typed into COD_VEHICULO and
 * looked up when a navigation key is pressed. Either way AnadirValorColumnasGrid fills the rest of
 * the row. The grid's DataTable holds all state, and Aceptar and the copy button pass it to
 * Conductor.ConfirmarAsignacionConductorDiaVehiculo with a date.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;
using DevExpress.XtraScheduler;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System.Resources;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_AsignacionDiaVehiculo : XtraForm
    {
        /// <summary>
        /// Editor for the COD_VEHICULO cells. Its KeyDown handler runs the lookup and its
        /// ParseEditValue handler handles a cleared code.
        /// </summary>
        private readonly RepositoryItemTextEdit RICodVehiculo = new RepositoryItemTextEdit();

        #region Funcionalidad basica del formulario (Construir, cargar, crear control, etc...)
        public Frm_Conductor_AsignacionDiaVehiculo()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaCopiarAsignacion);

            // Columns are built here, before Load sets the date and binds data for the first time.
            AnadirColumnas();
        }

        private void Frm_Conductor_AsignacionDiaVehiculo_Load(object sender, EventArgs e)
        {
            // TxtFecha starts null, so this assignment raises EditValueChanged. That event is what
            // fills the grid the first time.
            TxtFecha.DateTime = DateTime.Today;
        }

        private void CargarDatos()
        {
            // Each call replaces the data source with a new table for the date. Grid edits not yet
            // saved are dropped when the date changes.
            GridConductores.DataSource = new ConsultaConductor().ConsultaAsignacionConductorDiaVehiculo(TxtFecha.DateTime);
        }

        private void AnadirColumnas()
        {
            // Incremented after each use, so the ten columns get positions 0 to 9 in this order.
            int index = 0;
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), index++, 80);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), index++, 200);
            // The click wiring below finds this column's repository item by this same field name,
            // so the two strings must match.
            Utilidades.AnadirColumnaBoton(GridConductores, gvConductores, "BTN_SELECCIONAR_VEHICULO", Utilidades.Traducir("tLiteralVacio"), index++, 20, ImgColumnas.Images["search_more_16px.png"]);
            Utilidades.AnadirColumna(gvConductores, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), index++, 80);
            Utilidades.AnadirColumna(gvConductores, "MATRICULA", Utilidades.Traducir("tMatricula"), index++, 150);
            // Unbound column; GvConductores_CustomUnboundColumnData supplies its value.
            Utilidades.AnadirColumnaImagen(gvConductores, "IMG_PLAZAS", Utilidades.Traducir("tLiteralVacio"), index++, 20);
            Utilidades.AnadirColumna(gvConductores, "NUM_PLAZAS", Utilidades.Traducir("tPAX"), index++, 50);
            Utilidades.AnadirColumna(gvConductores, "VEHICULO_TIPO", Utilidades.Traducir("tVehiculoTipo"), index++, 100);
            Utilidades.AnadirColumna(gvConductores, "MARCA", Utilidades.Traducir("tMarca"), index++, 100);
            Utilidades.AnadirColumna(gvConductores, "MODELO", Utilidades.Traducir("tModelo"), index++, 100);

            // The two columns the user works in: the lookup button and the typed vehicle code.
            List<string> colEditables = new List<string> { "BTN_SELECCIONAR_VEHICULO", "COD_VEHICULO" };
            Utilidades.ColumnasEditables(gvConductores, colEditables);
            gvConductores.Columns["COD_VEHICULO"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvConductores.Columns["VEHICULO_TIPO"].AppearanceCell.BackColor = Color.FromArgb(242, 245, 246);

            // Lets the user clear a driver's vehicle code so the cell holds null.
            RICodVehiculo.AllowNullInput = DefaultBoolean.True;
            GridConductores.RepositoryItems["BTN_SELECCIONAR_VEHICULO"].Click += new EventHandler(SeleccionarVehiculo_Click);
            GridConductores.RepositoryItems.Add(RICodVehiculo);
            gvConductores.Columns["COD_VEHICULO"].ColumnEdit = RICodVehiculo;
            RICodVehiculo.KeyDown += RICodVehiculo_KeyDown;
            RICodVehiculo.ParseEditValue += RICodVehiculo_ParseEditValue;

            // Gives every row the same group icon in IMG_PLAZAS.
            gvConductores.CustomUnboundColumnData += GvConductores_CustomUnboundColumnData;
        }

        private void GvConductores_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("IMG_PLAZAS"))
                e.Value = ImgColumnas.Images["group_16px.png"];
        }

        /// <summary>
        /// Opens the vehicle lookup modally. An empty sCodigo means nothing was chosen. The chosen
        /// vehicle is written to the row only when exactly one valid row is selected.
        /// </summary>
        private void SeleccionarVehiculo_Click(object sender, EventArgs e)
        {
            Frm_Vehiculo_Lupa frm = new Frm_Vehiculo_Lupa();
            frm.ShowDialog();
            if (frm.sCodigo.Length > 0)
            {
                var selectRows = gvConductores.GetSelectedRows();
                if (selectRows.Length != 1) return;
                if (selectRows[0] == GridControl.InvalidRowHandle) return;
                int index = selectRows[0];

                Capa_Negocio.Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(frm.sCodigo));
                AnadirValorColumnasGrid(vehiculo, index);
            }
        }

        private void RICodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            List<Keys> navKeys = new List<Keys> { Keys.Return, Keys.Tab, Keys.Left, Keys.Right, Keys.Up, Keys.Down };
            // Looks up the vehicle only for navigation keys. The key is marked handled only when
            // the lookup succeeds, because NavegacionGrid has then already moved the focus. On
            // failure the key falls through to the grid's default handling.
            if (navKeys.Contains(e.KeyCode) && GridBuscarVehiculo(e.KeyCode))
                e.Handled = true;
        }

        /// <summary>
        /// Returns true only when a vehicle was found and written to the row. Empty text clears the
        /// dependent columns. Non-numeric text or an unknown code clears them and reopens the code
        /// editor. Example: typing 12 and pressing Tab, with vehicle 12 present, fills the row and
        /// moves to the next row's code cell.
        /// </summary>
        private bool GridBuscarVehiculo(Keys key)
        {
            var selectRows = gvConductores.GetSelectedRows();
            if (selectRows.Length != 1) return false;
            if (selectRows[0] == GridControl.InvalidRowHandle) return false;
            int index = selectRows[0];

            // Reads the editor's text rather than the cell value, because during KeyDown the typed
            // code has not been posted to the row yet.
            object editingValue = gvConductores.EditingValue;

            if (editingValue == null || string.IsNullOrEmpty(Convert.ToString(editingValue)))
            {
                LimpiarColumnasGrid(index);
                return false;
            }

            string codValue = Convert.ToString(editingValue);
            if (!Utilidades.IsNumber(codValue))
            {
                LimpiarColumnasGrid(index, true);
                return false;
            }

            int cod = Convert.ToInt32(codValue);
            ConsultaVehiculo consulta = new ConsultaVehiculo();
            if (consulta.Existe(cod))
            {
                Capa_Negocio.Vehiculo vehiculo = consulta.CargarFicha(cod);
                AnadirValorColumnasGrid(vehiculo, index);
                NavegacionGrid(key);
                return true;
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                // Blanks the unknown code so it does not stay in the row next to cleared vehicle
                // data.
                gvConductores.SetRowCellValue(index, "COD_VEHICULO", DBNull.Value);
                LimpiarColumnasGrid(index, true);
                return false;
            }
        }

        /// <summary>
        /// Clears the five columns that come from the vehicle but leaves COD_VEHICULO untouched;
        /// callers blank that cell themselves when needed. With focusCodVehiculo set, the code
        /// editor is reopened so the user can type again.
        /// </summary>
        private void LimpiarColumnasGrid(int indice, bool focusCodVehiculo = false)
        {
            gvConductores.SetRowCellValue(indice, "MATRICULA", DBNull.Value);
            gvConductores.SetRowCellValue(indice, "NUM_PLAZAS", DBNull.Value);
            gvConductores.SetRowCellValue(indice, "MARCA", DBNull.Value);
            gvConductores.SetRowCellValue(indice, "MODELO", DBNull.Value);
            gvConductores.SetRowCellValue(indice, "VEHICULO_TIPO", DBNull.Value);

            if(focusCodVehiculo)
            {
                gvConductores.FocusedColumn = gvConductores.Columns["COD_VEHICULO"];
                gvConductores.ShowEditor();
            }
        }

        private void AnadirValorColumnasGrid(Capa_Negocio.Vehiculo vehiculo, int indice)
        {
            gvConductores.SetRowCellValue(indice, "COD_VEHICULO", vehiculo.COD_VEHICULO);
            gvConductores.SetRowCellValue(indice, "MATRICULA", vehiculo.MATRICULA);
            gvConductores.SetRowCellValue(indice, "NUM_PLAZAS", vehiculo.NUM_PLAZAS);
            gvConductores.SetRowCellValue(indice, "MARCA", vehiculo.MARCA);
            gvConductores.SetRowCellValue(indice, "MODELO", vehiculo.MODELO);

            // VEHICULO_TIPO is written only when the type code is above zero. Otherwise the cell
            // keeps whatever value it had.
            if (vehiculo.COD_VEHICULO_TIPO > 0)
                gvConductores.SetRowCellValue(indice, "VEHICULO_TIPO", new ConsultaVehiculoTipo().CargarFicha(vehiculo.COD_VEHICULO_TIPO).DESCRIPCION);
        }

        /// <summary>
        /// Return, Tab, Right and Down move to the next row, while Left and Up move to the previous
        /// one, in both cases opening the code editor. At the first or last row nothing moves.
        /// Example: with 5 rows, Down on row 3 goes to row 4, and on row 4 it stays put.
        /// </summary>
        private void NavegacionGrid(Keys key)
        {
            List<Keys> upDownKeys = new List<Keys> { Keys.Return, Keys.Tab, Keys.Right, Keys.Down };
            List<Keys> downUpKeys = new List<Keys> { Keys.Left, Keys.Up };

            if (upDownKeys.Contains(key))
            {
                // Callers only reach here after checking that exactly one row is selected.
                int currentIndex = gvConductores.GetSelectedRows()[0];
                if (currentIndex + 1 < gvConductores.RowCount)
                {
                    gvConductores.FocusedRowHandle = currentIndex + 1;
                    gvConductores.Focus();
                    gvConductores.FocusedColumn = gvConductores.Columns["COD_VEHICULO"];
                    gvConductores.ShowEditor();
                }                
            }

            if (downUpKeys.Contains(key))
            {
                int currentIndex = gvConductores.GetSelectedRows()[0];
                if (currentIndex - 1 >= 0)
                {
                    gvConductores.FocusedRowHandle = currentIndex - 1;
                    gvConductores.Focus();
                    gvConductores.FocusedColumn = gvConductores.Columns["COD_VEHICULO"];
                    gvConductores.ShowEditor();
                }
            }
        }

        /// <summary>
        /// Turns an emptied code into DBNull so the cell stores null rather than an empty string.
        /// The dependent columns are cleared and the parse marked handled only when exactly one
        /// valid row is selected.
        /// </summary>
        private void RICodVehiculo_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                e.Value = DBNull.Value;

                var selectRows = gvConductores.GetSelectedRows();
                if (selectRows.Length != 1) return;
                if (selectRows[0] == GridControl.InvalidRowHandle) return;

                LimpiarColumnasGrid(selectRows[0]);
                e.Handled = true;
            }
        }
        #endregion

        #region Acciones y controles
        private void BtAyer_Click(object sender, EventArgs e)
        {
            CambiarFecha(-1);
        }

        private void BtManana_Click(object sender, EventArgs e)
        {
            CambiarFecha(1);
        }

        private void CambiarFecha(int addDia)
        {
            List<string> controles = new List<string>
            {
                Convert.ToString(TxtFecha.Name)
            };
            // Stops when the date editor fails the form validation.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            // AddDays throws when the result falls outside DateTime's range, and the catch then
            // resets to today. Either new value triggers a reload through EditValueChanged.
            try { TxtFecha.DateTime = TxtFecha.DateTime.AddDays(addDia); }
            catch { TxtFecha.DateTime = DateTime.Today; }
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtCopiarAsignacionAlDia_Click(object sender, EventArgs e)
        {
            // A null target date converts to an empty string, so the warning shows and nothing is
            // copied.
            if (!(Convert.ToString(TxtFechaCopiarAsignacion.EditValue).Length > 0))
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarLaFechaDondeDeseaCopiarLaAsignacionActual", Uc_MessageBox.Tipo.Warning);
                return;
            }

            string fecha1 = Utilidades.FechaToString(TxtFecha.DateTime);
            string fecha2 = Utilidades.FechaToString(TxtFechaCopiarAsignacion.DateTime);
            string msg = Utilidades.Traducir("MSeVanACopiarLasAsignacionesDelDiaXalDiaY");
            // The translated text carries %X% and %Y%, which are replaced with the source and
            // target dates.
            msg = msg.Replace("%X%", fecha1);
            msg = msg.Replace("%Y%", fecha2);

            if (!Uc_MessageBox.Confirm("tAtencion", msg)) return;

            // The table is sent exactly as it stands in the grid, unsaved edits included, under
            // the target date.
            DataTable tabla = GridConductores.DataSource as DataTable;

            bool respuesta = new Capa_Negocio.Conductor().ConfirmarAsignacionConductorDiaVehiculo(TxtFechaCopiarAsignacion.DateTime, tabla);
            if (respuesta)
            {
                Uc_MessageBox.Alert("tAtencion", "MActualizadoCorrectamente", Uc_MessageBox.Tipo.Info);
                TxtFechaCopiarAsignacion.EditValue = DateTime.MinValue;
            }
            else Uc_MessageBox.Alert("tAtencion", "MErrorAlCopiarLaAsignacionActual", Uc_MessageBox.Tipo.Error);
        }

        private void BtDesasignarTodos_Click(object sender, EventArgs e)
        {
            DataTable tabla = GridConductores.DataSource as DataTable;

            // Only clears codes and vehicle columns in the grid. Nothing is stored until Aceptar
            // is pressed.
            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                gvConductores.SetRowCellValue(i, "COD_VEHICULO", DBNull.Value);
                LimpiarColumnasGrid(i);
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            DataTable tabla = GridConductores.DataSource as DataTable;
            // Accepts pending row changes in the DataTable, leaving every row marked unchanged,
            // before the whole table is passed under TxtFecha.
            tabla.AcceptChanges();
            bool respuesta = new Capa_Negocio.Conductor().ConfirmarAsignacionConductorDiaVehiculo(TxtFecha.DateTime, tabla);

            if (respuesta)
                Uc_MessageBox.Alert("tAtencion", "MActualizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlGuardarLaAsignacionDeLosVehiculosALosConductores", Uc_MessageBox.Tipo.Error);
            }
                
        }
        #endregion
    }

}
