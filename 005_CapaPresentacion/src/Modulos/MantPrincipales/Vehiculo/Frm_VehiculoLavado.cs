/*
 * Records which washes a vehicle received on a given date and time and by which driver. The form
 * works in two modes, held in Estado. INSERT starts as a small header where the user picks a date,
 * time and driver. UPDATE shows the grid of wash types. Accepting an INSERT stores the header in
 * Fecha and CodConductor, switches to UPDATE and reloads the form. Each grid row then shows an
 * icon saying whether that wash exists for the vehicle, Fecha and driver. Double-clicking a row
 * toggles that wash, and the mark-all button records every wash at once.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoLavado : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACIONES
        /// <summary>
        /// Vehicle the washes belong to; it comes from either constructor and never changes
        /// afterwards.
        /// </summary>
        int CodVehiculo;
        /// <summary>
        /// Driver of the wash set; it stays 0 in INSERT mode until Aceptar parses it from
        /// TxtCodConductor.
        /// </summary>
        int CodConductor;
        /// <summary>
        /// Date and time that identify the wash set; the icon lookup in
        /// gvLavados_CustomUnboundColumnData uses it.
        /// </summary>
        DateTime Fecha;
        /// <summary>
        /// Either "INSERT" or "UPDATE"; LoadForm, Aceptar and the driver-search handlers compare
        /// against these exact strings.
        /// </summary>
        string Estado;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Opens an empty header so a new wash set can be chosen; the grid stays hidden until
        /// Aceptar.
        /// </summary>
        public Frm_VehiculoLavado(int CodVehiculo)
        {
           

            this.InitForm();
            this.CodVehiculo = CodVehiculo;
            this.Estado = "INSERT";
        }

        /// <summary>
        /// Reopens an existing wash set identified by vehicle, date and driver, with the header
        /// locked.
        /// </summary>
        public Frm_VehiculoLavado(int CodVehiculo, DateTime Fecha, int CodConductor)
        {
            
            this.InitForm();
            this.CodVehiculo = CodVehiculo;
            this.Fecha = Fecha;
            this.CodConductor = CodConductor;
            this.Estado = "UPDATE";

        }
        #endregion

        #region FUNCIONES
        /// <summary>
        /// InitializeComponent must run first because the later calls configure the controls it
        /// creates. The grid gets an image column, a description column and COD_LAVADO, which the
        /// handlers read back per row.
        /// </summary>
        private void InitForm()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(this.TxtFecha);
            Utilidades.BloquearTxt(this.TxtDesConductor);
            Utilidades.AplicarMascaraNumerico(this.TxtCodConductor, 20);
            Utilidades.AplicarMascaraHora(TxtHora);

            Utilidades.AnadirColumnaImagen(this.gvLavados, "IMG", " ", 1, 10);
            Utilidades.AnadirColumna(this.gvLavados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 380);
            Utilidades.AnadirColumna(this.gvLavados, "COD_LAVADO", "", 3, 20, false);

            // The handler fills the image column named colIMG for every row the grid renders.
            this.gvLavados.CustomUnboundColumnData += gvLavados_CustomUnboundColumnData;
        }

        /// <summary>
        /// Runs on Load and again from Aceptar after the mode switch. That second run is why it
        /// refills the grid and resizes the form in both branches instead of relying on designer
        /// values.
        /// </summary>
        private void LoadForm()
        {
            this.CargarDatosLavados();

            if (this.Estado == "UPDATE")
            {
                this.TxtFecha.DateTime = this.Fecha;
                this.TxtHora.Time = this.Fecha;
                this.TxtCodConductor.Text = this.CodConductor.ToString();
                this.TxtDesConductor.Text = (new ConsultaConductor()).CargarFicha(this.CodConductor).NOMBRE;
                Utilidades.BloquearTxt(this.TxtFecha);
                Utilidades.BloquearTxt(this.TxtHora);
                Utilidades.BloquearTxt(this.TxtCodConductor);

                // The taller size makes room for the grid and buttons that INSERT mode keeps off
                // screen at a height of 155.
                this.Size = new System.Drawing.Size(568, 450);
                this.GridLavados.Visible = true;
                this.BtBuscarConductor.Visible = false;
                // Hiding Cancelar leaves Aceptar, Escape or the window's close box as the ways to
                // leave once the set exists.
                this.BtCancelar.Visible = false;
            }
            else if(this.Estado == "INSERT")
            {
                this.TxtFecha.DateTime = DateTime.Today;
                this.Size = new System.Drawing.Size(568, 155);
                this.GridLavados.Visible = false;
            }
        }

        private void CargarDatosLavados()
        {
            this.GridLavados.DataSource = new ConsultaVehiculoLavadoMaestro().ConsultaGrid("DESCRIPCION", "ASC");
        }
        #endregion

        #region EVENTOS
        private void Frm_VehiculoLavado_Load(object sender, EventArgs e)
        {
            this.LoadForm();
        }

        private void gvLavados_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Called for each row the grid renders, and each call makes one Existe lookup. For
            // example, a row with COD_LAVADO 4 gets image 0 if vehicle, wash 4, Fecha and
            // CodConductor exist, otherwise image 1.
            if (e.Column.Name == "colIMG")
            {
                ConsultaVehiculoLavado ConsultaVehiculoLavado = new ConsultaVehiculoLavado();
                object objeto = this.gvLavados.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_LAVADO");
                int CodLavado = Convert.ToInt32(objeto.ToString());

                if (ConsultaVehiculoLavado.Existe(this.CodVehiculo, CodLavado, this.Fecha, this.CodConductor))
                    e.Value = this.ImgColumnas.Images[0];
                else
                    e.Value = this.ImgColumnas.Images[1];

            }
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit oTextBox = (TextEdit)sender;

            // An empty code simply clears the name. An unknown code alerts, clears both boxes and
            // returns focus, so the user cannot leave with an unmatched code.
            if (oTextBox.Text != "")
            {
                int CodConductor = Convert.ToInt32(oTextBox.Text);
                ConsultaConductor ConsultaConductor= new ConsultaConductor();

                if (ConsultaConductor.Existe(CodConductor))
                {
                    Capa_Negocio.Conductor Conductor = ConsultaConductor.CargarFicha(CodConductor);
                    this.TxtDesConductor.Text = Conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    oTextBox.Text = "";
                    this.TxtDesConductor.Text = "";
                    oTextBox.Focus();
                }
            }
            else
                this.TxtDesConductor.Text = "";
        }

        private void TxtCodConductor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The driver search only opens in INSERT mode, because in UPDATE mode the driver is
            // part of the set's key and is locked.
            if (this.Estado == "INSERT")
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    Utilidades.FormBuscarConductor((TextEdit)sender, this.TxtDesConductor);
                }
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            if (this.Estado == "INSERT")
                Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
        }

        /// <summary>
        /// Toggles the double-clicked wash: it deletes the wash if it exists and inserts it
        /// otherwise. The date and driver boxes must not be empty.
        /// </summary>
        private void GridLavados_DoubleClick(object sender, EventArgs e)
        {
            if (this.TxtCodConductor.Text.Length > 0 && this.TxtFecha.Text.Length > 0)
            {
                int[] IndicesFilas = this.gvLavados.GetSelectedRows();
                if (IndicesFilas.Length == 0) return;

                // The auto-filter row has no wash behind it, so a double-click there does nothing.
                if (IndicesFilas[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int CodLavado = (int)this.gvLavados.GetRowCellValue(IndicesFilas[0], "COD_LAVADO");

                    ConsultaVehiculoLavado ConsultaVehiculoLavado = new ConsultaVehiculoLavado();
                    VehiculoLavado VehiculoLavado = new VehiculoLavado();
                    VehiculoLavado.COD_CONDUCTOR = this.CodConductor;
                    VehiculoLavado.COD_LAVADO = CodLavado;
                    VehiculoLavado.FECHA = Utilidades.JuntarDateAndTime(this.TxtFecha, this.TxtHora);
                    VehiculoLavado.COD_VEHICULO = this.CodVehiculo;

                    if (ConsultaVehiculoLavado.Existe(this.CodVehiculo, CodLavado, this.TxtFecha.DateTime, Convert.ToInt32(this.TxtCodConductor.Text)))
                        VehiculoLavado.DeleteLavado();
                    else
                        VehiculoLavado.Insert();

                    // Rebinding the data source refreshes the icons but resets focus, so the
                    // earlier row handle is refocused. Because the query is always sorted by
                    // DESCRIPCION ascending, that handle normally points to the same wash again.
                    this.CargarDatosLavados();
                    this.PosicionarRegistro(IndicesFilas[0]);
                }
            }
        }

        private void PosicionarRegistro(int indice)
        {
            this.gvLavados.FocusedRowHandle = indice;
            this.gvLavados.Focus();
        }

        /// <summary>
        /// Validation is limited to the date and driver boxes, and returns early if either fails.
        /// </summary>
        private void Aceptar()
        {
            List<string> oObjetos = new List<string>();
            oObjetos.Add(this.TxtFecha.Name.ToString());
            oObjetos.Add(this.TxtCodConductor.Name.ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, oObjetos.ToArray())) return;

            if (this.Estado == "UPDATE")
            {
                // Moves every wash in the set to the new date only when the editor's date differs
                // from the stored Fecha, then closes.
                if (this.Fecha != this.TxtFecha.DateTime)
                {
                    VehiculoLavado VehiculoLavado = new VehiculoLavado();
                    int CodConductor = Convert.ToInt32(this.TxtCodConductor.Text);
                    VehiculoLavado.CambiarFechaLavados(this.CodVehiculo, CodConductor, this.Fecha, this.TxtFecha.DateTime);
                }
                this.Close();
            }
            else if(this.Estado == "INSERT")
            {
                // The mode must switch before LoadForm so that the reload takes the UPDATE branch,
                // which locks the header and shows the grid for the new Fecha and driver.
                this.Estado = "UPDATE";
                this.Fecha = Utilidades.JuntarDateAndTime(this.TxtFecha.DateTime, this.TxtHora.Time);
                this.CodConductor = Convert.ToInt32(this.TxtCodConductor.Text);
                this.LoadForm();
            }
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set, so these keys reach the form even while a child control has focus.
        /// Escape closes the form and Enter runs the same path as the accept button.
        /// </summary>
        private void Frm_VehiculoLavado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
                this.Aceptar();
        }

        private void BtMarcarTodos_Click(object sender, EventArgs e)
        {
            VehiculoLavado VehiculoLavado = new VehiculoLavado();
            VehiculoLavado.COD_VEHICULO = this.CodVehiculo;
            VehiculoLavado.FECHA = Utilidades.JuntarDateAndTime(this.TxtFecha, this.TxtHora);
            VehiculoLavado.COD_CONDUCTOR = Convert.ToInt32(this.TxtCodConductor.Text);

            // Only a successful result reloads the grid, so the icons keep their old state after a
            // failure.
            bool resultado = VehiculoLavado.MarcarTodosLavados();
            if (!resultado)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
                this.CargarDatosLavados();
        }
        #endregion
    }
}
