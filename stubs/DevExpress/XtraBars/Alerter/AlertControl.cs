// Stand-in for DevExpress XtraBars alerts (AlertControl): a small top-most popup near the bottom-right of the screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info)
        {
            Info = info;
        }

        public AlertInfo Info { get; }

        /// <summary>The Tag of the alert that was clicked.</summary>
        public object HotTrackObject => Info.Tag;
    }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag)
        {
            Caption = caption;
            Text = text;
            HotTrackedText = hotTrackedText;
            Image = image;
            Tag = tag;
        }

        public string Caption { get; set; }

        public string Text { get; set; }

        public string HotTrackedText { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }
    }

    public class AlertControl : Component
    {
        private const int ShowMilliseconds = 7000;
        private readonly List<Form> open = new List<Form>();

        public AlertControl(IContainer container)
        {
            container?.Add(this);
        }

        public event AlertClickEventHandler AlertClick;

        /// <summary>Shows the alert on the owner's UI thread; may be called from any thread.</summary>
        public void Show(Form owner, AlertInfo info)
        {
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
            {
                owner.BeginInvoke(new Action(() => ShowPopup(owner, info)));
            }
            else
            {
                ShowPopup(owner, info);
            }
        }

        private void ShowPopup(Form owner, AlertInfo info)
        {
            Form popup = new AlertForm();
            Label caption = new Label
            {
                Text = info.Caption,
                Font = new Font(popup.Font, FontStyle.Bold),
                Dock = DockStyle.Top,
                Height = 20
            };
            // HotTrackedText is never shown: this label keeps info.Text even while the pointer is
            // over it, whereas DevExpress alerts show HotTrackedText while the text is
            // hot-tracked.
            Label text = new Label { Text = info.Text, Dock = DockStyle.Fill };
            popup.Controls.Add(text);
            popup.Controls.Add(caption);
            if (info.Image != null)
            {
                popup.Controls.Add(new PictureBox
                {
                    Image = info.Image,
                    Dock = DockStyle.Left,
                    Width = info.Image.Width + 8,
                    SizeMode = PictureBoxSizeMode.CenterImage
                });
            }

            // Later alerts stack above the ones still shown.
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            popup.Location = new Point(screen.Right - popup.Width - 8, screen.Bottom - (popup.Height + 8) * (open.Count + 1));
            open.Add(popup);

            // The time on screen is fixed at ShowMilliseconds here, whereas DevExpress
            // AlertControl lets it be set through its AutoFormDelay property.
            Timer timer = new Timer { Interval = ShowMilliseconds };
            timer.Tick += (sender, e) => popup.Close();
            popup.FormClosed += (sender, e) =>
            {
                timer.Dispose();
                open.Remove(popup);
            };
            EventHandler click = (sender, e) =>
            {
                AlertClick?.Invoke(this, new AlertClickEventArgs(info));
                popup.Close();
            };
            popup.Click += click;
            foreach (Control control in popup.Controls)
            {
                control.Click += click;
            }

            if (owner != null)
            {
                popup.Show(owner);
            }
            else
            {
                popup.Show();
            }
            timer.Start();
        }

        private class AlertForm : Form
        {
            public AlertForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
                Size = new Size(320, 90);
                Padding = new Padding(8);
                BackColor = SystemColors.Info;
                ForeColor = SystemColors.InfoText;
                Cursor = Cursors.Hand;
            }

            protected override bool ShowWithoutActivation => true;

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
