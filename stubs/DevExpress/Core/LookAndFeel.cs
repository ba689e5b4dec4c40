// Stand-in for the DevExpress WinForms library (DevExpress.LookAndFeel, DevExpress.Skins): styles are stored only.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin, Simple }
    public enum SkinStyle { DevExpress, Office2019Colorful, Office2019White, Office2019Black, Office2019DarkGray, Bezier, Basic, WXI }

    public class UserLookAndFeel : IDisposable, DevExpress.Skins.ISkinProvider
    {
        public UserLookAndFeel() { }
        public UserLookAndFeel(object owner) { }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        string skin = "DevExpress Style";
        public LookAndFeelStyle Style { get => style; set { style = value; OnChanged(); } }
        public string SkinName { get => skin; set { skin = value; OnChanged(); } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public System.Drawing.Color SkinMaskColor { get; set; }
        public System.Drawing.Color SkinMaskColor2 { get; set; }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { skin = skinName; style = LookAndFeelStyle.Skin; OnChanged(); }
        /// <summary>
        /// Ignores the palette, which DevExpress applies to the chosen vector skin.
        /// </summary>
        public void SetSkinStyle(string skinName, string palette) { SetSkinStyle(skinName); }
        public void SetSkinStyle(SkinStyle s) { SetSkinStyle(s.ToString()); }
        public void Assign(UserLookAndFeel o) { style = o.style; skin = o.skin; UseDefaultLookAndFeel = o.UseDefaultLookAndFeel; OnChanged(); }
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel ? Default : this;
        void OnChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void Dispose() { }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing here; DevExpress makes skins paint form borders and title bars.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}
