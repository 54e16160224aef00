using System;
using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// The one "please wait" window of the program, with the text and progress of the running
    /// operation. Its static members may be called from any thread: they are carried out on the UI
    /// thread of the main window.
    /// </summary>
    public class LoadingDataInfoForm : Form
    {
        private static LoadingDataInfoForm form;
        private static readonly object sync = new object();

        private readonly Label lbl_text;
        private readonly ProgressBar progressBar;

        private LoadingDataInfoForm(string text)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 90);
            lbl_text = new Label { Location = new Point(12, 12), Size = new Size(336, 36), Text = text };
            progressBar = new ProgressBar { Location = new Point(12, 56), Size = new Size(336, 20), Style = ProgressBarStyle.Marquee };
            Controls.Add(lbl_text);
            Controls.Add(progressBar);
            FormClosing += (s, e) =>
            {
                if (LoadingFormClosing != null)
                    LoadingFormClosing(s, e);
            };
        }

        /// <summary>Runs the action on the UI thread of the main window (at once when already there).</summary>
        private static void OnUiThread(Action action)
        {
            Control owner = DeviceManager.instance().DeviceDetectorForm;
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
            {
                owner.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Shows the window with the text. With showApplicationForm false it is only prepared, and
        /// appears when Display is set.
        /// </summary>
        public static void ShowForm(string text, bool showApplicationForm)
        {
            OnUiThread(() =>
            {
                lock (sync)
                {
                    if (form == null || form.IsDisposed)
                    {
                        form = new LoadingDataInfoForm(text);
                    }
                    form.lbl_text.Text = text;
                    if (showApplicationForm)
                    {
                        form.Show();
                    }
                }
            });
        }

        public static bool Display
        {
            set
            {
                lock (sync)
                {
                    if (form != null && !form.IsDisposed)
                    {
                        form.Visible = value;
                    }
                }
            }
        }

        public static bool IsActive()
        {
            lock (sync)
            {
                return form != null;
            }
        }

        public static void SetProgress(double progress, string operation)
        {
            OnUiThread(() =>
            {
                lock (sync)
                {
                    if (form != null && !form.IsDisposed)
                    {
                        form.progressBar.Style = ProgressBarStyle.Continuous;
                        form.progressBar.Value = Math.Max(0, Math.Min(100, (int)progress));
                        if (!string.IsNullOrEmpty(operation))
                        {
                            form.lbl_text.Text = operation;
                        }
                    }
                }
            });
        }

        public static void CloseForm()
        {
            OnUiThread(() =>
            {
                lock (sync)
                {
                    if (form != null)
                    {
                        form.Close();
                        form.Dispose();
                        form = null;
                    }
                }
            });
        }

        /// <summary>Raised when the window closes (the user may close it to cancel the operation).</summary>
        public static event FormClosingEventHandler LoadingFormClosing;

        /// <summary>Prepares the window with the text; ShowPM shows it.</summary>
        public static void ShowForm(string text)
        {
            ShowForm(text, false);
        }

        public static void ShowPM()
        {
            Display = true;
        }
    }
}
