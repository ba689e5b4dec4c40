/*
 * Lists the contacts of the client tied to one discretionary service record, which is reloaded by
 * code and series through CargarFicha, and lets the user pick one. In Cliente_Contacto mode the
 * pick's ID goes to COD_CLIENTE_CONTACTO and the current contact is marked with an image;
 * otherwise the contact's name goes to GRUPO_RESPONSABLE. Every write reloads the record and then
 * calls Update. Load fills the grid before Shown focuses the row matching CodClienteContacto, and
 * the public fields CodClienteContacto, descripcion and heLimpiadoContacto hold the outcome once
 * the form closes.
 */
using System;
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Windows.Forms;
using System.Data;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_ClienteContacto : DevExpress.XtraEditors.XtraForm
    {
        private int CodServDiscre;
        private string SerieFact;
        /// <summary>
        /// CodCliente starts at -1 and is overwritten by CargarDatos with the record's client;
        /// BtCrearContanto only opens the contact editor while it is above 0.
        /// </summary>
        public int CodClienteContacto, CodCliente = -1;
        public bool Cliente_Contacto = false;
        public string descripcion;
        /// <summary>
        /// When above 0, this client's contacts are listed instead of the record's client;
        /// CodCliente itself is left unchanged.
        /// </summary>
        private int CodClienteModoInsert;
        /// <summary>
        /// Set to true only by BtLimpiarContactoDiscre_Click, just before the form closes.
        /// </summary>
        public bool heLimpiadoContacto = false;
        #region "Constructor"
        public Frm_Discrecional_ClienteContacto(int CodServDiscre, string SerieFact)
        {
            this.InitForm(CodServDiscre, SerieFact, false, 0);
        }

        public Frm_Discrecional_ClienteContacto(int CodServDiscre, string SerieFact, bool cliente_contacto)
        {
            this.InitForm(CodServDiscre, SerieFact, cliente_contacto, 0);
        }

        public Frm_Discrecional_ClienteContacto(int CodServDiscre, string SerieFact, bool cliente_contacto, int CodClienteModoInsert)
        {
            this.InitForm(CodServDiscre, SerieFact, cliente_contacto, CodClienteModoInsert);
        }

        /// <summary>
        /// All three constructors land here, the shorter ones passing false and 0;
        /// InitializeComponent must run first because every later step touches designer controls.
        /// </summary>
        private void InitForm(int CodServDiscre, string SerieFact, bool cliente_contacto, int CodClienteModoInsert)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            this.Cliente_Contacto = cliente_contacto;
            this.CodClienteModoInsert = CodClienteModoInsert;

            // Montamos grid
            Utilidades.AnadirColumna(gvConsultaContactos, "SELECCIONADO", "", 0, 0, false);
            // These columns carry no caption; later code reads ID_CONTACTO and SELECCIONADO by
            // field name, so renaming them breaks selection and marking.
            Utilidades.AnadirColumna(gvConsultaContactos, "ID_CONTACTO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsultaContactos, "WEB_USER", "", 0, 0, false);
            // Only added in Cliente_Contacto mode, which is also the only mode in which
            // CargarDatos creates the SELECCIONADO data column it is drawn from.
            if (this.Cliente_Contacto) Utilidades.AnadirColumnaImagen(gvConsultaContactos, "IMG_SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 10, 20);
            Utilidades.AnadirColumna(gvConsultaContactos, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 70);
            Utilidades.AnadirColumna(gvConsultaContactos, "CARGO", Utilidades.Traducir("tCargo"), 30, 40);
            Utilidades.AnadirColumna(gvConsultaContactos, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 40, 20);
            Utilidades.AnadirColumna(gvConsultaContactos, "EMAIL", Utilidades.Traducir("tMail"), 50, 50);

            // Imagen del contacto seleccionado
            this.gvConsultaContactos.CustomUnboundColumnData += gvConsultaContactos_CustomUnboundColumnData;

            // El botón de LimpiarContactoDiscre solo estará visible si el primer parámetro, CodServDiscre, es mayor que 0, hay serie y es el modo Asociar Cliente
            this.BtLimpiarContactoDiscre.Visible = (this.CodServDiscre > 0 && this.SerieFact != "") && cliente_contacto;
        }
        #endregion

        /// <summary>
        /// Supplies the unbound image column: a row whose SELECCIONADO is true gets image index 1
        /// of ImgListCaracteristicas, any other row keeps a null value and shows an empty cell.
        /// </summary>
        private void gvConsultaContactos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_SELECCIONADO")
            {
                bool b = Convert.ToBoolean(gvConsultaContactos.GetListSourceRowCellValue(e.ListSourceRowIndex, "SELECCIONADO"));
                if (b) e.Value = this.ImgListCaracteristicas.Images[1];
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.CambiarCodigo();
            this.Close();
        }

        private void Frm_Discrecional_ClienteContacto_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CambiarCodigo()
        {
            // The record is loaded before the selection is checked, so it is fetched even when
            // nothing ends up being written.
            ServicioDiscrecional t = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, this.SerieFact);
            if (this.Cliente_Contacto)
            {
                int[] arrRows = gvConsultaContactos.GetSelectedRows();
                // Exactly one selected row is required and it must not be the auto-filter row;
                // otherwise nothing is saved, yet the caller still closes the form.
                if (arrRows.Length != 1 || arrRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                CodClienteContacto = (int)gvConsultaContactos.GetRowCellValue(arrRows[0], "ID_CONTACTO");
                t.COD_CLIENTE_CONTACTO = CodClienteContacto;
                t.Update();
            }
            else
            {
                int[] arrRows = gvConsultaContactos.GetSelectedRows();
                if (arrRows.Length != 1 || arrRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                // In name mode the ID is reset to 0, and GRUPO_RESPONSABLE is written only when
                // NOMBRE is not empty, so an empty name saves nothing.
                CodClienteContacto = 0;
                string desc = (string)gvConsultaContactos.GetRowCellValue(arrRows[0], "NOMBRE");
                if (desc != string.Empty)
                {
                    descripcion = desc;
                    t.GRUPO_RESPONSABLE = descripcion;
                    t.Update();
                }
            }
        }

        private void CargarDatos()
        {
            ServicioDiscrecional me = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, this.SerieFact);

            // Actualizamos el valor del campo CodClienteContacto si nos encontramos en el modo Cliente_Contacto.
            if (me.COD_CLIENTE_CONTACTO > 0 && this.Cliente_Contacto && this.CodClienteContacto <= 0) this.CodClienteContacto = me.COD_CLIENTE_CONTACTO;
            
            // Asignamos el valor del campo COD_CLIENTE a la variable CodCliente.
            this.CodCliente = me.COD_CLIENTE;

            int iCodCliente = this.CodCliente;
            // Example: record client 15 and CodClienteModoInsert 22 list client 22's contacts,
            // while CodCliente stays 15 for BtCrearContanto.
            if (this.CodClienteModoInsert > 0) iCodCliente = this.CodClienteModoInsert;
            
            DataTable grid = new ConsultaClienteContacto().ConsultaGrid(iCodCliente);
            if (this.Cliente_Contacto)
            {
                // Example: with CodClienteContacto 7, the row whose ID_CONTACTO is 7 gets true and
                // all others false; with 0 every row gets false.
                grid.Columns.Add("SELECCIONADO", typeof(bool));
                
                // Recorremos el DataTable y establecemos el valor de la columna SELECCIONADO
                foreach (DataRow row in grid.Rows)
                {
                    row["SELECCIONADO"] = this.CodClienteContacto > 0 && this.CodClienteContacto == Convert.ToInt32(row["ID_CONTACTO"]);
                }
            }

            GridContactos.DataSource = grid;
        }

        private void GridContactos_DoubleClick(object sender, EventArgs e)
        {
            this.CambiarCodigo();
            this.Close();
        }

        private void Frm_Discrecional_ClienteContacto_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtCrearContanto_Click(object sender, EventArgs e)
        {
            // The waiting form is shown here and again after the editor dialog returns, then
            // closed once at the end for both branches.
            Utilidades.MostrarWaitingForm();

            if (this.CodCliente > 0)
            {
                // Añadimos un nuevo registro a Cliente Contacto
                Frm_ClienteContacto formulari = new Frm_ClienteContacto(this.CodCliente);
                formulari.ShowDialog();

                Utilidades.MostrarWaitingForm();

                ServicioDiscrecional t = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, this.SerieFact);
                
                if (this.Cliente_Contacto)
                {
                    // The new contact's ID or name is read from the editor after its dialog closes
                    // and saved straight to the record.
                    CodClienteContacto = formulari.iUltimoIdInsertado;
                    t.COD_CLIENTE_CONTACTO=CodClienteContacto;
                }
                else 
                { 
                    descripcion = formulari.sUltimoContactoInsertado;
                    t.GRUPO_RESPONSABLE=descripcion;
                }

                t.Update();
                CargarDatos();
            }
            else Uc_MessageBox.Alert("Info", "MPrimeroIntoduceElCliente", Uc_MessageBox.Tipo.Warning);
            Utilidades.CerrarWaitingForm();
            // The form closes in every case, including after the warning, so the reload by
            // CargarDatos above is not seen by the user.
            this.Close();
        }

        private void Frm_Discrecional_ClienteContacto_Shown(object sender, EventArgs e)
        {
            // LocateByValue returns int.MinValue when no row has this ID, for example when
            // CodClienteContacto is 0, and then focus is left where it is.
            int focusedRow = gvConsultaContactos.LocateByValue("ID_CONTACTO", this.CodClienteContacto);
            if (focusedRow != int.MinValue)
            {
                gvConsultaContactos.FocusedRowHandle = focusedRow;
                gvConsultaContactos.Focus();
            }
                
        }

        private void BtLimpiarContactoDiscre_Click(object sender, EventArgs e)
        {
            // Same guard as the button's visibility in InitForm, so a click does nothing without a
            // positive code and a non-empty series.
            if (this.CodServDiscre > 0 && this.SerieFact != "")
            {
                // Limpiamos el cliente contacto asociado al servicio discrecional
                ServicioDiscrecional t = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, this.SerieFact);
                // 0 unlinks the contact; the form closes only after this write succeeds.
                t.COD_CLIENTE_CONTACTO = 0;
                t.Update();

                this.heLimpiadoContacto = true;

                this.Close();
            }
        }
    }
}
