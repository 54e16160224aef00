// Stand-in for the host's Dalmevio.Controls.Wpf message boxes (the web-client shell's control library is not in this
// repository): a text with answer buttons that closes itself with the chosen answer, as a pseudo-dialog.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Controls.Wpf.Tools;

namespace Dalmevio.Controls.Wpf
{
    public enum WpfMessageButtons
    {
        OK,
        OKCancel,
        YesNo,
    }

    public enum WpfMessageBoxStates
    {
        OK,
        Info,
        Warning,
        Error,
    }

    public partial class WpfMessageBox : UserControl, ICloseable
    {
        private readonly StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };

        public WpfMessageBox(string message) : this(message, null, WpfMessageButtons.OK)
        {
        }

        public WpfMessageBox(string message, string title) : this(message, title, WpfMessageButtons.OK)
        {
        }

        public WpfMessageBox(string message, string title, WpfMessageButtons messageButtons)
            : this(message, title, messageButtons == WpfMessageButtons.YesNo
                ? new List<DialogControlResult> { DialogControlResult.Yes, DialogControlResult.No }
                : messageButtons == WpfMessageButtons.OKCancel
                    ? new List<DialogControlResult> { DialogControlResult.OK, DialogControlResult.Cancel }
                    : new List<DialogControlResult> { DialogControlResult.OK })
        {
        }

        protected WpfMessageBox(string message, string title, List<DialogControlResult> answers)
        {
            Message = message;
            Title = title;
            StackPanel panel = new StackPanel();
            if (!string.IsNullOrEmpty(title))
                panel.Children.Add(new TextBlock { Text = title, FontWeight = FontWeights.Bold });
            panel.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap });
            panel.Children.Add(buttons);
            Content = panel;
            foreach (DialogControlResult answer in answers)
            {
                DialogControlResult result = answer;
                Button button = new Button { Content = result.ToString(), Margin = new Thickness(2) };
                button.Click += delegate
                {
                    DialogResult = result;
                    Close(CloseReason.User);
                };
                buttons.Children.Add(button);
            }
            DialogResult = DialogControlResult.Cancel;
        }

        public string Message { get; private set; }

        public string Title { get; private set; }

        public DialogControlResult DialogResult { get; set; }

        public event NeedToCloseEventHandler NeedToClose;

        public void Close(CloseReason closeReason)
        {
            if (NeedToClose != null)
                NeedToClose(this, new CloseEventArgs(closeReason));
            ControlShower.Close(this);
        }

        public static WpfMessageBox CreateInfoMsg(string message)
        {
            return new WpfMessageBox(message, null, WpfMessageButtons.OK);
        }

        public static WpfMessageBox CreateQuestionMsg(string message)
        {
            return new WpfMessageBox(message, null, WpfMessageButtons.YesNo);
        }

        /// <summary>Shows the message in a window of its own (no shell at hand).</summary>
        public static DialogControlResult Show(string message, string title, WpfMessageBoxStates state)
        {
            WpfMessageBox box = new WpfMessageBox(message, title, WpfMessageButtons.OK);
            Window window = new Window { Content = box, SizeToContent = SizeToContent.WidthAndHeight, Title = title ?? string.Empty };
            box.NeedToClose += delegate { window.Close(); };
            window.ShowDialog();
            return box.DialogResult;
        }
    }

    /// <summary>A question answered Yes or No (or with the given answers).</summary>
    public partial class WpfQuestionBox : WpfMessageBox
    {
        public WpfQuestionBox(string question) : this(question, null)
        {
        }

        public WpfQuestionBox(string question, List<DialogControlResult> answers)
            : base(question, null, answers ?? new List<DialogControlResult> { DialogControlResult.Yes, DialogControlResult.No })
        {
        }
    }
}
