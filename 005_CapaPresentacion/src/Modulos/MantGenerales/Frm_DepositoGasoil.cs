/*
 * Edits one diesel deposit record (its code and description) and the list of loads attached to it.
 * The parameterless constructor puts the form in insert mode; the constructor taking an id puts it
 * in update mode, locks the code box and enables the loads tab. On load, insert mode proposes the
 * next code and update mode fills the fields and the loads grid. Accept validates the fields, then
 * updates the record, or inserts it after a duplicate check, and stores its code in
 * iUltimoIdInsertado before closing. The load buttons open Frm_DepositoGasoilCarga modally, then
 * reload the grid and focus the affected row.
 */
using DevExpress.XtraEditors;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_DepositoGasoil : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor; Load and BtAceptar_Click branch on
        /// it, and any other value would make both of them do nothing.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Set to the deposit code only after a successful insert or update; it keeps its previous
        /// value when the form is cancelled or saving fails.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Set only by the update constructor and stays 0 in insert mode, where the loads tab stays
        /// disabled, so load actions cannot run against it.
        /// </summary>
        private int id;

        public Frm_DepositoGasoil()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        public Frm_DepositoGasoil(int id)
        {
            Frm_InicializarForm();
            this.id = id;
            _sEstado = "UPDATE";
            Utilidades.BloquearTxt(TxtCodigo);
            // The loads tab is enabled only here, so loads can be managed only for a deposit that
            // already exists.
            TabCargas.PageEnabled = true;
        }
        #region "Inicializar"

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();

            // ID_CARGA must be in the view because deleting, opening and repositioning rows all
            // read or locate by this field.
            Utilidades.AnadirColumna(gvCargas, "ID_CARGA", string.Empty, 0, 10,false);
            Utilidades.AnadirColumnaFecha(gvCargas, "FECHA", Utilidades.Traducir("tFecha"), 1, 100);
            Utilidades.AnadirColumnaImporte(gvCargas, "LITROS", Utilidades.Traducir("tLitros"), 1, 80);
            Utilidades.AnadirColumnaImporte(gvCargas, "IMPORTE_TOTAL", Utilidades.Traducir("tImporteTotal"), 2, 80);
            Utilidades.AnadirColumnaImporte(gvCargas, "IMPORTE_LITRO", Utilidades.Traducir("tPrecioPorLitro"), 2, 80);
            Utilidades.AnadirColumna(gvCargas, "NUM_FACTURA", Utilidades.Traducir("tFactura"), 2, 150);
        }

        private void Frm_DepositoGasoil_Load(object sender, EventArgs e)
        {
            ConsultaDepositoGasoil consulta = new ConsultaDepositoGasoil();
            if (_sEstado == "INSERT")
            {
                // Proposes the next code, e.g. a result of 7 from RecuperaId shows "8"; the user
                // can still change it, which is why BtAceptar_Click checks Existe before
                // inserting.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString(); 
            }
            else if (_sEstado == "UPDATE")
            {
                DepositoGasoil dp = consulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(dp.COD_DEPOSITO_GASOIL);
                TxtDescripcion.Text = dp.DESCRIPCION;
                GridCargas_CargarDatos();
            }

        }
        #endregion
        #region "Eventos Botones"
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> camposVacios = new List<string>();
            camposVacios.Add(TxtCodigo.Name.ToString());
            camposVacios.Add(TxtDescripcion.Name.ToString());
            // Both text boxes are passed as required fields; if validation fails, nothing is saved
            // and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, camposVacios.ToArray())) return;

            // Obtenemos los datos del formulario.
            DepositoGasoil dp= new DepositoGasoil();
            ConsultaDepositoGasoil consulta = new ConsultaDepositoGasoil();

            // AllowThousands is needed because the "n0" mask can display group separators, so
            // "1,234" in a culture that uses a comma separator parses as 1234.
            dp.COD_DEPOSITO_GASOIL = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            dp.DESCRIPCION = TxtDescripcion.Text;
            if (_sEstado == "UPDATE")
            {
                int valor = dp.Update();
                // Update and Insert signal failure with -1; the form then stays open so the user
                // can retry.
                if (valor == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = dp.COD_DEPOSITO_GASOIL;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // Blocks a duplicate code, because the proposed code may have been edited or taken
                // before saving.
                if (consulta.Existe(dp.COD_DEPOSITO_GASOIL))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int valor = dp.Insert();
                    if (valor == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = dp.COD_DEPOSITO_GASOIL; 
                        this.Close();
                    }
                }
            }
        }
        #endregion
        #region "Gestión Cargas"
        public void GridCargas_Eliminar()
        {
            // Acts only when exactly one row is selected.
            if (gvCargas.SelectedRowsCount == 1)
            {
                int[] SelectedRows = gvCargas.GetSelectedRows();
                if (SelectedRows.Length == 0) return;
                // Negative handles are not data rows, such as the auto filter row, so they are
                // ignored.
                if (SelectedRows[0] < 0) return;
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                {
                    int idLinea = (int)gvCargas.GetRowCellValue(SelectedRows[0], "ID_CARGA");
                    int Valor;

                    ConsultaDepositoGasoilCarga consLinia = new ConsultaDepositoGasoilCarga();
                    // The load is fetched by deposit id and load id and deleted through its own
                    // Delete; a -1 result keeps the grid as it is.
                    DepositoGasoilCarga Linia = consLinia.CargarFicha(id, idLinea);


                    Valor = Linia.Delete();
                    if (Valor == -1)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                    }
                    else GridCargas_CargarDatos();
                } 
            }
        }
        public void GridCargas_CargarDatos()
        {
            ConsultaDepositoGasoilCarga consulta = new ConsultaDepositoGasoilCarga();
            // Replaces the whole data source with the current deposit's loads.
            GridCargas.DataSource = consulta.ConsultaGrid(id);
        }
        public void GridCargas_AbrirFicha()
        {
            if (gvCargas.SelectedRowsCount == 1)
            {
                int[] SelectedRows = gvCargas.GetSelectedRows();
                int IdCarga = Convert.ToInt32(gvCargas.GetRowCellValue(SelectedRows[0], "ID_CARGA"));
                Frm_DepositoGasoilCarga frm = new Frm_DepositoGasoilCarga(id, IdCarga);
                frm.ShowDialog();
                // The grid is reloaded after the dialog whatever its outcome, and the edited load
                // is focused again by its id.
                GridCargas_CargarDatos();
                GridCargas_PosicionaRegistro(IdCarga);
            }
        }

        public void GridCargas_Nuevo()
        {
            Frm_DepositoGasoilCarga frm = new Frm_DepositoGasoilCarga(id);
            frm.ShowDialog();

            // Used to focus the new load after reloading; if no row has this id, the focus is left
            // unchanged.
            int IdUltimaCarga = frm.iUltimoIdInsertado;

            GridCargas_CargarDatos();
            GridCargas_PosicionaRegistro(IdUltimaCarga);
        }

        public void GridCargas_PosicionaRegistro(int idCarga)
        {
            // LocateByValue returns int.MinValue when no row matches, so the focus moves only on a
            // match.
            int row = gvCargas.LocateByValue("ID_CARGA", idCarga);
            if (row != int.MinValue)
            {
                gvCargas.FocusedRowHandle = row;
                gvCargas.Focus();
            }
        }
        private void BtAnadirCarga_Click(object sender, EventArgs e)
        {
            GridCargas_Nuevo();
        }

        private void BtModificarCarga_Click(object sender, EventArgs e)
        {
            GridCargas_AbrirFicha();
        }

        private void BtEliminarCarga_Click(object sender, EventArgs e)
        {
            GridCargas_Eliminar();
        }
        /// <summary>
        /// Double-clicking behaves the same as the modify button.
        /// </summary>
        private void GridCargas_DoubleClick(object sender, EventArgs e)
        {
            GridCargas_AbrirFicha();
        }
        #endregion
    }
}
