// Stand-in for DevExpress XtraSplashScreen (SplashScreenManager) and its wait form: a small window shown while work runs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private readonly Form parentForm;
        private readonly Type waitFormType;
        private Form waitForm;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored here; in DevExpress they turn fading on for the
        /// wait form.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        public void ShowWaitForm()
        {
            if (waitForm != null)
            {
                return;
            }
            waitForm = (Form)Activator.CreateInstance(waitFormType);
            waitForm.Show(parentForm);
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            waitForm?.Close();
            waitForm = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class DemoWaitForm : Form
    {
        public DemoWaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ControlBox = false;
            ClientSize = new Size(220, 50);
            Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
