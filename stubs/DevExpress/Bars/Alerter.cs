// Stand-in for the DevExpress WinForms library (DevExpress.XtraBars.Alerter): an alert is a small
// borderless window with a title and a text that closes itself after a delay.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }

    public class AlertForm : Form
    {
        public double OpacityLevel { get => Opacity; set => Opacity = value; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; Location = form.Location; }
        public AlertForm AlertForm { get; }
        public Point Location { get; set; }
    }

    public class AlertControl : System.ComponentModel.Component
    {
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// FormShowingEffect and FormDisplaySpeed are stored but never read in this stub, so the
        /// alert appears at once, unlike DevExpress, which animates the alert as it shows.
        /// </summary>
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public event AlertFormEventHandler BeforeFormShow;

        public void Show(Form owner, AlertInfo info)
        {
            var form = new AlertForm { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(300, 100), Text = info.Caption };
            form.Controls.Add(new Label { Text = info.Text, Dock = DockStyle.Fill, Padding = new Padding(8) });
            var area = Screen.FromControl((Control)owner ?? form).WorkingArea;
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
            var e = new AlertFormEventArgs(form);
            BeforeFormShow?.Invoke(this, e);
            form.Location = e.Location;
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, a) => { timer.Dispose(); form.Close(); };
            form.FormClosed += (s, a) => timer.Dispose();
            form.Show(owner);
            timer.Start();
        }
    }
}
