using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Touch
{
    /// <summary>
    /// Menú táctil de un conductor: un botón grande por pantalla táctil, cada una abierta como
    /// diálogo a pantalla completa para ese conductor, y Volver para cerrar.
    /// </summary>
    public class Frm_Touch_Menu : XtraForm
    {
        int CodConductor;
        Touch_BotonesTactiles Controlador;
        TableLayoutPanel PnlBotones = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };

        public Frm_Touch_Menu(int CodConductor)
        {
            this.CodConductor = CodConductor;
            Name = "Frm_Touch_Menu";
            Tag = "tVolcanoTouch";
            Text = "tVolcanoTouch";
            for (int i = 0; i < 2; i++) PnlBotones.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            for (int i = 0; i < 5; i++) PnlBotones.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
            LabelControl LblNombreConductor = new LabelControl { Text = new ConsultaConductor().CargarNombre(CodConductor).NOMBRE };
            LblNombreConductor.Appearance.Font = new Font("Segoe UI Light", 20F);
            PnlBotones.Controls.Add(LblNombreConductor);
            PnlBotones.SetColumnSpan(LblNombreConductor, 2);
            AnadirBoton("tCierreServicios", () => new Frm_Touch_CierreServicios(CodConductor));
            AnadirBoton("tRegistroHorario", () => new Frm_Touch_MarcajeHorario(CodConductor));
            AnadirBoton("tRepostajes", () => new Frm_Touch_Repostaje_Grid(CodConductor));
            AnadirBoton("tLavados", () => new Frm_Touch_Lavados(CodConductor));
            AnadirBoton("tRevisionVehiculo", () => new Frm_Touch_RevisionVehiculo(CodConductor));
            AnadirBoton("tCierreKMS", () => new Frm_Touch_CierreDiscos(CodConductor));
            SimpleButton BtVolver = AnadirBoton("tVolver", null);
            BtVolver.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            BtVolver.Appearance.ForeColor = Color.White;
            Controls.Add(PnlBotones);
            Utilidades.AplicarIdiomaFormulario(this);
            Controlador = new Touch_BotonesTactiles(this);
        }

        /// <summary>
        /// Botón que abre la pantalla que crea, o cierra el menú si no crea ninguna.
        /// </summary>
        private SimpleButton AnadirBoton(string tag, Func<Form> pantalla)
        {
            SimpleButton boton = new SimpleButton { Dock = DockStyle.Fill, Tag = tag, Text = tag };
            boton.Appearance.Font = new Font("Segoe UI Light", 24F);
            boton.Click += (s, e) =>
            {
                if (pantalla == null) { Close(); return; }
                using (Form frm = pantalla()) frm.ShowDialog(this);
            };
            PnlBotones.Controls.Add(boton);
            return boton;
        }
    }
}
