/*
 * A WPF dialog that lets a user pick a transmission medium and a command for one device object,
 * then builds a ComboCommand from the choices. Load must run before use: it stores the privileges
 * and object, sets up the medium radio buttons from the device's capabilities, and fills the
 * command list. The list holds only commands that ComboCommand.IsAllowedToSend permits for those
 * privileges, that object and the selected medium. Send or Cancel sets DialogResult and calls
 * Close, so the caller can read DialogResult and Command afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.ClientData.Command;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Controls.Wpf.Tools;

namespace Dalmevio.Combo.WebClient.MainPlugin
{

	/// <summary>
	/// Interaktionslogik für SendCommandControl.xaml
	/// </summary>
	public partial class SendCommandControl : UserControl, ICloseable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Passed on to IsAllowedToSend; the one-argument Load sets it to -1.
		/// </summary>
		int userPrivileges;

		/// <summary>
		/// Stays null until Send is clicked, and Cancel does not clear it, so a reused control
		/// keeps the command from an earlier send.
		/// </summary>
		ComboCommand command;
		public ComboCommand Command { get { return command; } }

		ClientObjData obj;
		/// <summary>
		/// Aktuelles Objekt
		/// </summary>
		public ClientObjData Obj
		{
			get { return obj; }
			set
			{
				obj = value;
				if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Obj"));
			}
		}

		public SendCommandControl()
		{
			InitializeComponent();
			ControlDragging.Register(this);
		}

		public void Load(ClientObjData obj)
		{
			Load(obj, -1);
		}

		public void Load(ClientObjData obj, int privileges)
		{
			// Close unregisters dragging, so loading a control again after it was closed registers
			// it again here.
			if (!ControlDragging.IsRegistered(this))
				ControlDragging.Register(this);

			userPrivileges = privileges;
			// Must be set before the loaders below, because both read obj.
			this.Obj = obj;

			loadRadioButton();
			loadComboBox();
		}

		private void loadRadioButton()
		{
			// Everything is unchecked and disabled first, so no state from an earlier Load carries
			// over; Send stays disabled until the Checked handler turns it on.
			gprsRadioButton.IsChecked = false;
			smsRadioButton.IsChecked = false;
			gsmRadioButton.IsChecked = false;
			sendButton.IsEnabled = false;

			gprsRadioButton.IsEnabled = false;
			smsRadioButton.IsEnabled = false;
			gsmRadioButton.IsEnabled = false;
			// GPRS needs a device that is not SIM-only and whose GPRS state is neither "not
			// capable" nor "no contact".
			if (obj.IsOnlySimCardDevice == false && obj.GprsState != GprsState.NoGprsCapable && obj.GprsState != GprsState.NoContactFromDevice)
				gprsRadioButton.IsEnabled = true;

			if (obj.IsOnlySimCardDevice == false)
				smsRadioButton.IsEnabled = true;

			if (obj.ObjData.IsGsmCommand == true)
			{
				gsmRadioButton.IsEnabled = true;
				gsmRadioButton.Visibility = System.Windows.Visibility.Visible;
			}
			else
			{
				gsmRadioButton.IsEnabled = false;
				gsmRadioButton.Visibility = System.Windows.Visibility.Hidden;
			}

			// Checks the first enabled medium in the order GPRS, SMS, GSM; if none is enabled,
			// nothing is checked.
			if (gprsRadioButton.IsEnabled) gprsRadioButton.IsChecked = true;
			else if (smsRadioButton.IsEnabled) smsRadioButton.IsChecked = true;
			else if (gsmRadioButton.IsEnabled) gsmRadioButton.IsChecked = true;
		}

		/// <summary>
		/// Returns None when no button is checked, which IsAllowedToSend then receives as the
		/// medium.
		/// </summary>
		private MediumType GetSelectedMediumType()
		{
			if (smsRadioButton.IsChecked == true)
				return MediumType.Sms;
			else if (gprsRadioButton.IsChecked == true)
				return MediumType.Gprs;
			else if (gsmRadioButton.IsChecked == true)
				return MediumType.Gsm;
			else
				return MediumType.None;
		}

		private void mediumTypeRadioButton_Checked(object sender, RoutedEventArgs e)
		{
			// Which commands are allowed depends on the medium, so the list is rebuilt on every
			// change.
			loadComboBox();
			if (GetSelectedMediumType() != MediumType.None)
				sendButton.IsEnabled = true;
		}

		private void loadComboBox()
		{
			cmdTypeComboBox.Items.Clear();

			foreach (PossibleCommands cmd in Enum.GetValues(typeof(PossibleCommands)))
			{
				if (ComboCommand.IsAllowedToSend(cmd, userPrivileges, obj.ObjData, GetSelectedMediumType()))
				{
					// A custom command is listed only for gold users, even when IsAllowedToSend
					// accepts it.
					if (cmd == PossibleCommands.CustomCommand)
					{
						if (DeveloperVersion.Default.IsGoldUser)
							cmdTypeComboBox.Items.Add(ComboCommand.ToString(cmd));
					}
					else
						cmdTypeComboBox.Items.Add(ComboCommand.ToString(cmd));
				}
			}

			cmdTypeComboBox.SelectedIndex = 0;
		}

		#region ICloseable Members

		/// <summary>
		/// Passiert,wenn das PopupControl geschlossen werden soll
		/// </summary>
		public event NeedToCloseEventHandler NeedToClose;

		protected DialogControlResult dialogResult;
		/// <summary>
		/// Gibt das Ergebnis des Dialoges zurück, bzw legt es fest
		/// </summary>
		public DialogControlResult DialogResult
		{
			get { return dialogResult; }
			set { dialogResult = value; }
		}

		public void Close(CloseReason closeReason)
		{
			ControlDragging.Unregister(this);

			if (NeedToClose != null) NeedToClose(this, new CloseEventArgs(closeReason));

			ControlShower.Close(this);
		}

		#endregion

		private void cancelButton_Click(object sender, RoutedEventArgs e)
		{
			dialogResult = DialogControlResult.Cancel;
			((ICloseable)this).Close(CloseReason.MouseClick);
		}

		private void cmdTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// After Items.Clear the selection is empty, which hides the custom command grid.
			if (string.IsNullOrEmpty(cmdTypeComboBox.SelectedValue as string))
				CustomCommandGrid.Visibility = System.Windows.Visibility.Hidden;
			else if (ComboCommand.ToCommand(cmdTypeComboBox.SelectedValue as string) == PossibleCommands.CustomCommand)
				CustomCommandGrid.Visibility = System.Windows.Visibility.Visible;
			else
				CustomCommandGrid.Visibility = System.Windows.Visibility.Hidden;
		}

		private void sendButton_Click(object sender, RoutedEventArgs e)
		{
			// A new command is built on each send, always with NoResponse; the custom text is
			// attached only for CustomCommand.
			command = new ComboCommand(new CommandDesc());
			command.ObjId = obj.ObjData.ObjId;
			command.CommandDesc.Command = ComboCommand.ToCommand(cmdTypeComboBox.SelectedValue as string);
			command.CommandDesc.CommandType = CommandType.NoResponse;
			command.CommandDesc.MediumType = GetSelectedMediumType();
			if (command.CommandDesc.Command == PossibleCommands.CustomCommand)
				command.CommandDesc.CustomCommandString = CustomCommandTextBox.Text;

			// The result is set before Close so that NeedToClose handlers already see it.
			dialogResult = DialogControlResult.Yes;
			((ICloseable)this).Close(CloseReason.Ok);
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	}
}
