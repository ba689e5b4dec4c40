/*
 * Drives the application's WinForms screens from tests with no user present. Abrir shows a form
 * and pumps its messages, Campo reads a private field by reflection to reach a control, and Pulsar
 * and DobleClic call the protected OnClick and mouse handlers directly. Dialogo runs an action
 * that blocks inside a modal form, and uses a UI-thread timer that keeps ticking in the modal loop
 * to find that form, inspect it and close it. PantallasTests uses these helpers to open the
 * clients grid and check that double-clicking a row opens that client's record.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Xunit;

namespace Tests
{
    /// <summary>The screens, opened under Xvfb as the main window opens them.</summary>
    static class Pantallas
    {
        /// <summary>Shows the screen and lets its Load run.</summary>
        public static T Abrir<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents processes the messages queued while the form was shown, so handlers posted
            // during loading have run before the form is handed back.
            Application.DoEvents();
            return form;
        }

        /// <summary>The object's field (a screen's control, usually private) by its name.</summary>
        public static T Campo<T>(object o, string nombre) => (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Clicks the control through its OnClick, as a click of the mouse does.</summary>
        public static void Pulsar(Control boton) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boton, new object[] { EventArgs.Empty });

        /// <summary>Double-clicks the row's first visible cell, as the mouse does on the grid.</summary>
        public static void DobleClic(DevExpress.XtraGrid.GridControl grid, int fila)
        {
            // The rows are drawn by a DataGridView child of the grid, and Single fails if there is
            // none or more than one.
            var tabla = grid.Controls.OfType<DataGridView>().Single();
            var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // Only a visible column has a real cell rectangle, so the first visible column gives
            // the point to click.
            int columna = tabla.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            // Scrolls row by row until the point 2 pixels inside row i's cell maps to the wanted
            // row handle in the view's hit test. Exactly one row may match, and the final
            // assignment leaves that row on screen.
            tabla.FirstDisplayedScrollingRowIndex = Enumerable.Range(0, tabla.RowCount).Single(i =>
            {
                tabla.FirstDisplayedScrollingRowIndex = i;
                var r = tabla.GetCellDisplayRectangle(columna, i, false);
                return vista.CalcHitInfo(r.X + 2, r.Y + 2).RowHandle == fila;
            });
            var rect = tabla.GetCellDisplayRectangle(columna, tabla.FirstDisplayedScrollingRowIndex, false);
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Sends a press and release with a click count of 1, then with 2, as a mouse double
            // click arrives, and then the DoubleClick event itself.
            foreach (int clics in new[] { 1, 2 })
            {
                var clic = new MouseEventArgs(MouseButtons.Left, clics, rect.X + 2, rect.Y + 2, 0);
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(tabla, new object[] { clic });
                typeof(Control).GetMethod("OnMouseUp", flags).Invoke(tabla, new object[] { clic });
            }
            typeof(Control).GetMethod("OnDoubleClick", flags).Invoke(tabla, new object[] { new MouseEventArgs(MouseButtons.Left, 2, rect.X + 2, rect.Y + 2, 0) });
        }

        /// <summary>Runs accion and returns the first TDialogo it shows modally, closed once shown (alMostrar sees it open).</summary>
        public static TDialogo Dialogo<TDialogo>(Action accion, Action<TDialogo> alMostrar = null) where TDialogo : Form
        {
            TDialogo abierto = null;
            // A WinForms timer ticks on the UI thread even while accion sits in a modal loop, so
            // every 50 ms it looks for a visible TDialogo.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                abierto = Application.OpenForms.OfType<TDialogo>().FirstOrDefault(f => f.Visible);
                if (abierto == null) return;
                // Stopping before the callback means only the first dialog found is handled.
                timer.Stop();
                alMostrar?.Invoke(abierto);
                abierto.Close();
            };
            timer.Start();
            // The timer is disposed even when accion throws. If no dialog ever appeared, null is
            // returned.
            try { accion(); }
            finally { timer.Dispose(); }
            return abierto;
        }
    }

    [Collection("BD")]
    public class PantallasTests
    {
        [Fact]
        public void ElGridDeClientesListaLosClientesYElDobleClicAbreSuFicha()
        {
            // The CLIENTES permission is inserted only when it is missing, so repeated runs don't
            // add a duplicate relation.
            int cod = Entorno.Cliente();
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.CLIENTES))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.CLIENTES }.Insert();
            using (var grid = Pantallas.Abrir(new Frm_Cliente_Grid()))
            {
                var vista = grid.gvConsulta;
                // Finds the row handle whose COD_CLIENTE is the test client. Single fails if the
                // client is missing or listed twice.
                int fila = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_CLIENTE")) == cod);
                // The record opens modally, so it is caught by Dialogo and closed before its code
                // field is compared.
                var ficha = Pantallas.Dialogo<Frm_Cliente>(() => Pantallas.DobleClic(grid.gridControlConsulta, fila));
                Assert.Equal(cod.ToString(), ficha.TxtCodigo.Text);
            }
        }
    }
}
