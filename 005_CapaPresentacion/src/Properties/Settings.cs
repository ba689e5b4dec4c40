// The user settings the screens keep between runs (called as Capa_Presentacion.Comunes.Settings.Default).
using System.Configuration;

namespace Capa_Presentacion.Comunes
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        // the folder last chosen for exports
        [UserScopedSetting, DefaultSettingValue("")]
        public string RUTA_EXPORTACION
        {
            get => (string)this["RUTA_EXPORTACION"];
            set => this["RUTA_EXPORTACION"] = value;
        }
    }
}
