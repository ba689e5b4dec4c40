/*
 * Edits one grouping of routes for a client. A code of 0 opens it in INSERT mode with a proposed
 * next code; any other code loads the stored record in UPDATE mode. The upper grid lists the
 * routes already in the grouping. The lower grid lists the client's routes that can be added, and
 * both lists are re-queried after every add or remove. Routes can only be moved while in UPDATE
 * mode. Saving a new grouping therefore switches the form to UPDATE, records the new code and
 * keeps the form open. Saving an existing grouping closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// A grouping of one client's routes, billed together. The lower grids list the routes in
    /// the grouping and the client's routes in none; the selected ones move between them.
    /// iUltimoIdInsertado holds the code of a grouping created here.
    /// </summary>
    public class Frm_AgregacionRutas : XtraForm
    {
        public int iUltimoIdInsertado;
        /// <summary>
        /// 0 while the grouping is unsaved. After the first successful insert it holds the stored
        /// code, which BtAnadir_Click uses when assigning routes.
        /// </summary>
        private int CodAgregacion;
        /// <summary>
        /// Holds either "INSERT" or "UPDATE". It decides whether the record is loaded, whether
        /// Update or Insert is called, and whether the route grids are filled.
        /// </summary>
        private string Estado;

        private TextEdit TxtCodigo, TxtDescripcion, TxtCodCliente, TxtDesCliente, TxtReferencia;
        private MemoEdit TxtAnotaciones;
        private ImageComboBoxEdit CmbUnidad;
        private CheckEdit ChkAutomatizarDescripcion;
        private GridView gvEnAgregacion, gvSinAgregacion;

        public Frm_AgregacionRutas() : this(0) { }

        public Frm_AgregacionRutas(int CodAgregacion)
        {
            this.CodAgregacion = CodAgregacion;
            Estado = CodAgregacion > 0 ? "UPDATE" : "INSERT";

            // The Name values are what BtAceptar_Click passes to ValidarForm to mark code,
            // description and client as required.
            TxtCodigo = new TextEdit { Name = "TxtCodigo", Location = new Point(100, 12), Size = new Size(80, 20) };
            TxtDescripcion = new TextEdit { Name = "TxtDescripcion", Location = new Point(100, 38), Size = new Size(400, 20) };
            TxtCodCliente = new TextEdit { Name = "TxtCodCliente", Location = new Point(100, 64), Size = new Size(80, 20) };
            TxtDesCliente = new TextEdit { Location = new Point(185, 64), Size = new Size(315, 20) };
            TxtReferencia = new TextEdit { Location = new Point(100, 90), Size = new Size(150, 20) };
            CmbUnidad = new ImageComboBoxEdit { Location = new Point(350, 90), Size = new Size(150, 20) };
            CmbUnidad.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            ChkAutomatizarDescripcion = new CheckEdit { Location = new Point(98, 116), Size = new Size(400, 20) };
            ChkAutomatizarDescripcion.Properties.Caption = Utilidades.Traducir("tAutomatizarDescripcionEnFactura");
            TxtAnotaciones = new MemoEdit { Location = new Point(100, 140), Size = new Size(400, 50) };
            TxtCodCliente.KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente); };
            // Leaving the client box resolves its name and re-queries both route lists, because
            // the addable routes depend on the client.
            TxtCodCliente.Leave += (s, e) => BuscarCliente();

            GridControl gridEn = Rejilla(out gvEnAgregacion, new Point(8, 216));
            GridControl gridSin = Rejilla(out gvSinAgregacion, new Point(8, 420));
            SimpleButton BtQuitar = Boton("tQuitar", new Point(420, 390), BtQuitar_Click);
            SimpleButton BtAnadir = Boton("tAnadir", new Point(420, 594), BtAnadir_Click);
            SimpleButton BtAceptar = Boton("tAceptar", new Point(320, 630), BtAceptar_Click);
            SimpleButton BtCancelar = Boton("tCancelar", new Point(420, 630), (s, e) => Close());
            Controls.AddRange(new Control[] {
                Etiqueta("tCodigo", 12, 15), Etiqueta("tDescripcion", 12, 41), Etiqueta("tCliente", 12, 67), Etiqueta("tReferencia", 12, 93),
                Etiqueta("tUnidadImporte", 262, 93), Etiqueta("tAnotaciones", 12, 143), Etiqueta("tRutasEnAgrupacion", 8, 198), Etiqueta("tRutasSinAgrupar", 8, 402),
                TxtCodigo, TxtDescripcion, TxtCodCliente, TxtDesCliente, TxtReferencia, CmbUnidad, ChkAutomatizarDescripcion, TxtAnotaciones,
                gridEn, gridSin, BtQuitar, BtAnadir, BtAceptar, BtCancelar });
            Text = "tAgregacion";
            Tag = "tAgregacion";
            ClientSize = new Size(528, 662);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 9);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 9);
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.CargarComboValoresFijos(CmbUnidad, null, -1, string.Empty, "UNIDADMEDIDA");
            // Runs after the unit combo is filled, so SeleccionarItemCombo in CargarDatos has
            // items to pick from.
            CargarDatos();
        }

        private static LabelControl Etiqueta(string texto, int x, int y) => new LabelControl { Text = texto, Tag = texto, Location = new Point(x, y) };

        private static SimpleButton Boton(string texto, Point posicion, EventHandler click)
        {
            SimpleButton boton = new SimpleButton { Text = texto, Tag = texto, Location = posicion, Size = new Size(95, 24) };
            boton.Click += click;
            return boton;
        }

        /// <summary>
        /// Builds one of the two route grids with identical columns. Rows are read-only and several
        /// can be selected at once, so one click can move many routes.
        /// </summary>
        private static GridControl Rejilla(out GridView vista, Point posicion)
        {
            vista = new GridView();
            GridControl grid = new GridControl { MainView = vista, Location = posicion, Size = new Size(507, 170) };
            grid.ViewCollection.Add(vista);
            vista.GridControl = grid;
            vista.OptionsBehavior.Editable = false;
            vista.OptionsSelection.MultiSelect = true;
            vista.OptionsView.ShowGroupPanel = false;
            // i numbers the columns in the order they are added: code, description, start date,
            // end date.
            int i = 0;
            Utilidades.AnadirColumna(vista, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), i++, 60);
            Utilidades.AnadirColumna(vista, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 250);
            Utilidades.AnadirColumnaFecha(vista, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), i++, 80);
            Utilidades.AnadirColumnaFecha(vista, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), i++, 80);
            return grid;
        }

        /// <summary>
        /// Text that is empty or not a whole number gives 0, which the rest of the form treats as
        /// "no client".
        /// </summary>
        private int CodCliente()
        {
            int.TryParse(TxtCodCliente.Text, out int codigo);
            return codigo;
        }

        private void BuscarCliente()
        {
            // The name is filled only when the code is positive and the client exists. Otherwise
            // it is emptied.
            TxtDesCliente.Text = CodCliente() > 0 && new ConsultaCliente().Existe(CodCliente()) ? new ConsultaCliente().CargarFicha(CodCliente()).NOMBRE : string.Empty;
            // An unknown or invalid code is also erased, so the code box never holds a client
            // without a name.
            if (TxtDesCliente.Text.Length == 0) TxtCodCliente.Text = string.Empty;
            // Re-queries both route lists for the client now in effect.
            CargarRutas();
        }

        private void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                // A new grouping is offered the last stored id plus one, for example 42 when
                // RecuperaId returns 41. The box is locked, and Insert saves this same number.
                TxtCodigo.Text = (new ConsultaServAgregacion().RecuperaId() + 1).ToString();
                return;
            }
            ServAgregacion ficha = new ConsultaServAgregacion().CargarFicha(CodAgregacion);
            TxtCodigo.Text = ficha.COD_SERV_AGREGACION.ToString();
            TxtDescripcion.Text = ficha.DESCRIPCION;
            TxtReferencia.Text = ficha.REFERENCIA;
            TxtAnotaciones.Text = ficha.ANOTACIONES;
            ChkAutomatizarDescripcion.Checked = ficha.AUTOMATIZAR_DESCRIPCION_EN_FACTURA;
            Utilidades.SeleccionarItemCombo(CmbUnidad, ficha.UNIDAD_MEDIDA_PRECIO);
            // A stored client code of 0 is shown as an empty box.
            TxtCodCliente.Text = ficha.COD_CLIENTE > 0 ? ficha.COD_CLIENTE.ToString() : string.Empty;
            // Resolves the client name and loads both route lists. If the client no longer exists,
            // its code is erased from the box.
            BuscarCliente();
        }

        /// <summary>
        /// Routes only move in and out of a stored grouping; a new one lists nothing until saved.
        /// </summary>
        private void CargarRutas()
        {
            ConsultaServAgregacion consulta = new ConsultaServAgregacion();
            gvEnAgregacion.GridControl.DataSource = Estado == "UPDATE" ? consulta.ConsultaRutasEnAgregacion(CodAgregacion) : null;
            // The addable list also needs a client. With no client it stays empty even in UPDATE
            // mode.
            gvSinAgregacion.GridControl.DataSource = Estado == "UPDATE" && CodCliente() > 0 ? consulta.ConsultaAnadirRutasAgregacion(CodCliente()) : null;
        }

        private void BtAnadir_Click(object sender, EventArgs e)
        {
            ConsultaServAgregacion consulta = new ConsultaServAgregacion();
            // GetSelectedRows can return negative handles, so only rows with a handle of 0 or more
            // are read.
            foreach (int fila in gvSinAgregacion.GetSelectedRows())
                if (fila >= 0) consulta.AsignarRutaEnAgregacion(Convert.ToInt32(gvSinAgregacion.GetRowCellValue(fila, "COD_SERV_RUTA")), CodAgregacion);
            CargarRutas();
        }

        private void BtQuitar_Click(object sender, EventArgs e)
        {
            ConsultaServAgregacion consulta = new ConsultaServAgregacion();
            foreach (int fila in gvEnAgregacion.GetSelectedRows())
                if (fila >= 0) consulta.QuitarRutaDeLaAgregacion(Convert.ToInt32(gvEnAgregacion.GetRowCellValue(fila, "COD_SERV_RUTA")));
            CargarRutas();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Code, description and client are the required fields.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtCodigo.Name, TxtDescripcion.Name, TxtCodCliente.Name })) return;
            ServAgregacion ficha = new ServAgregacion
            {
                COD_SERV_AGREGACION = Convert.ToInt32(TxtCodigo.Text),
                DESCRIPCION = TxtDescripcion.Text,
                COD_CLIENTE = CodCliente(),
                REFERENCIA = TxtReferencia.Text,
                ANOTACIONES = TxtAnotaciones.Text,
                UNIDAD_MEDIDA_PRECIO = Convert.ToString(CmbUnidad.EditValue),
                AUTOMATIZAR_DESCRIPCION_EN_FACTURA = ChkAutomatizarDescripcion.Checked
            };
            // Update and Insert report failure as -1. Any other value is treated as success.
            int resultado = Estado == "UPDATE" ? ficha.Update() : ficha.Insert();
            if (resultado == -1)
            {
                // The message key depends on the mode: a failed update and a failed insert show
                // different messages.
                Uc_MessageBox.Alert("tError", Estado == "UPDATE" ? "MErrorAlGuardarRegistro" : "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (Estado == "INSERT")
            {
                // Once stored, the client's routes can be added without closing.
                iUltimoIdInsertado = CodAgregacion = ficha.COD_SERV_AGREGACION;
                // From now on, saving updates this record instead of inserting it again, and
                // CargarRutas fills the grids.
                Estado = "UPDATE";
                CargarRutas();
                return;
            }
            // Only a save in UPDATE mode reaches this line and closes the form.
            Close();
        }
    }
}
