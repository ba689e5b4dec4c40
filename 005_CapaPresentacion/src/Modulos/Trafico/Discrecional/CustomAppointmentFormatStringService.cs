/*
 * Replaces the scheduler's appointment format strings: vertical and horizontal appointments get
 * empty start and end formats, and continue items take their start and end text from the
 * appointment's Description, split on '~' into a start part and an end part.
 */
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services;


namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class CustomAppointmentFormatStringService : AppointmentFormatStringServiceWrapper
    {
        public CustomAppointmentFormatStringService(IAppointmentFormatStringService service) : base(service) { }

        /// <summary>
        /// An empty format string here and in the next three overrides yields no start or end time
        /// text.
        /// </summary>
        public override string GetVerticalAppointmentStartFormat(IAppointmentViewInfo aptViewInfo)
        {
            return string.Empty;
        }

        public override string GetVerticalAppointmentEndFormat(IAppointmentViewInfo aptViewInfo)
        {
            return string.Empty;
        }
        public override string GetHorizontalAppointmentEndFormat(IAppointmentViewInfo aptViewInfo)
        {
            return string.Empty;
        }
        public override string GetHorizontalAppointmentStartFormat(IAppointmentViewInfo aptViewInfo)
        {
            return string.Empty;
        }
        public override string GetContinueItemStartFormat(IAppointmentViewInfo aptViewInfo)
        {
            // For "A~B" this returns "A"; without a '~' it returns the whole Description.
            string[] temp = aptViewInfo.Appointment.Description.Split('~');
            return temp[0];
        }

        public override string GetContinueItemEndFormat(IAppointmentViewInfo aptViewInfo)
        {
            string[] temp = aptViewInfo.Appointment.Description.Split('~');
            // Without a '~', Split yields a single element and an empty string is returned.
            // For "A~B~C" this returns "B".
            return temp.Length > 1 ? temp[1] : string.Empty;
        }

    }
}
