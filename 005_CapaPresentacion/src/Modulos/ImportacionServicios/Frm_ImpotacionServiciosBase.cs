/*
 * Shows a grid of clickable picture tiles inside PnlContent, each opening the import form for one
 * platform. When the form loads it attaches hover handlers that enlarge a tile and shift it up and
 * left, then undo both when the mouse leaves. A click opens the matching import form as a modal
 * dialog through LlamarForm, and this picker closes once that dialog returns. Two tiles first
 * check module access for the current company and show a warning instead when access is missing.
 */
using static Capa_Negocio.Modulos;
using Capa_Presentacion.Modulos.Integraciones.BookingGo;
using Capa_Presentacion.Modulos.Integraciones.ShuttleDirect;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Capa_Negocio.Globals;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_ImpotacionServiciosBase : DevExpress.XtraEditors.XtraForm
    {
        // Utilizamos el mdiParent para retornar el formualrio del adaptador, para que los servicios se puedan cargar directamente sin tener que cerrar esto
        private Form mdiParent;
        /// <summary>
        /// Must match the 150x100 size the designer gives every tile, because MouseLeave always
        /// restores this size whatever the tile started at.
        /// </summary>
        private readonly Size originalSize = new Size(150, 100);
        /// <summary>
        /// Growing by 20 in each direction while moving by 10 keeps the tile centred: a tile at
        /// (200,20) sized 150x100 becomes 170x120 at (190,10), and its centre stays at (275,70).
        /// </summary>
        private readonly Size biggerSize = new Size(170, 120);
        private readonly int location = 10;

        public Frm_ImpotacionServiciosBase(Form mdiParent)
        {
            // The controls must exist before the form is handed to the styling and language
            // helpers below.
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarIdiomaFormulario(this);
            this.mdiParent = mdiParent;
        }

        private void Frm_ImpotacionServiciosBase_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            // Only PictureEdit controls that are direct children of PnlContent get hover handlers;
            // every tile here is one.
            var pictureEdits = PnlContent.Controls.OfType<PictureEdit>();
            foreach (var pictureEdit in pictureEdits)
            {
                pictureEdit.MouseEnter += PictureEdit_MouseEnter;
                pictureEdit.MouseLeave += PictureEdit_MouseLeave;
            }
            Utilidades.CerrarWaitingForm();
        }

        private void PictureEdit_MouseEnter(object sender, EventArgs e)
        {
            var pictureEdit = (PictureEdit)sender;
            pictureEdit.Size = biggerSize;
            // The offset is applied to the current location, so each enter has to be matched by a
            // leave or the tile ends up displaced.
            pictureEdit.Location = new Point(pictureEdit.Location.X - location, pictureEdit.Location.Y - location);
        }

        private void PictureEdit_MouseLeave(object sender, EventArgs e)
        {
            var pictureEdit = (PictureEdit)sender;
            pictureEdit.Size = originalSize;
            // Moves back by the same offset MouseEnter subtracted, returning the tile to its
            // designed position.
            pictureEdit.Location = new Point(pictureEdit.Location.X + location, pictureEdit.Location.Y + location);
        }

        private void LlamarForm(DevExpress.XtraEditors.XtraForm form)
        {
            // ShowDialog blocks until the import form closes; only after that does the picker
            // close itself.
            form.ShowDialog();
            Close();
        }

        private void Volcano_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_Volcano());
        }

        private void IberoServices_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_Iberoservice());
        }

        private void MTS_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_MTS());
        }

        private void GoVacation_Click(object sender, EventArgs e)
        {
           LlamarForm(new Frm_Importacion_GoVacation());
        }

        private void ThomasCookNorthern_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_ThomasCookNorthern());
        }

        private void SelreZa_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_SelreZa());
        }

        private void Ultramar_Click(object sender, EventArgs e)
        {
            LlamarForm(new Trafico.Discrecional.Frm_Importacion_Ultramar_Jallalor());
        }

        private void Suntransfers_Click(object sender, EventArgs e)
        {
            // This import form, like the one opened from the last tile, receives the MDI parent
            // kept by the constructor.
            LlamarForm(new Frm_Importacion_Suntranfers(mdiParent));
        }

        private void Transunion_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_Transunion());
        }

        private void LorroNex_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_LorroNex());
        }

        private void Belrinex_Click(object sender, EventArgs e)
        {
         LlamarForm(new Frm_Importacion_Belrinex());
        }

        private void BookingGo_Click(object sender, EventArgs e)
        {
            // Access is checked per company for this platform's module; without it the user gets a
            // warning and the picker stays open.
            var tieneAcceso = new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(MODULO.PLATAFORMA_BOOKINGGO, ID_COMPANY);
            if (!tieneAcceso)
            {
                Uc_MessageBox.Alert("tAtencion", "MPlataformaNoConfiguradaPongaseEnContactoConVolcano", Uc_MessageBox.Tipo.Warning);
                return;
            }
            LlamarForm(new Frm_BookingGo_ImportarServicios());
        }

        private void W2M_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_W2M());
        }

        private void ShuttleDirect_Click(object sender, EventArgs e)
        {
            // Same access gate as the earlier tile, using this platform's module constant.
            var tieneAcceso = new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(MODULO.PLATAFORMA_SHUTTLEDIRECT, ID_COMPANY);
            if (!tieneAcceso)
            {
                Uc_MessageBox.Alert("tAtencion", "MPlataformaNoConfiguradaPongaseEnContactoConVolcano", Uc_MessageBox.Tipo.Warning);
                return;
            }
            LlamarForm(new Frm_ShuttleDirect_ImportarServicios());
        }

        private void MyTransfers_Click(object sender, EventArgs e)
        {
            LlamarForm(new Frm_Importacion_MyTransfers(mdiParent));
        }
    }
}
