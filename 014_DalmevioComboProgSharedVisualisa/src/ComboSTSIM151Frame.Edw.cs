/*
 * Both time handlers rebuild the Edw time list through InitEdwTimeList, and the two UpdateReading
 * methods set readingInput from whether the diagnostic tab is selected.
 */
using System;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using System.Runtime.CompilerServices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class ComboSTSIM151Frame : ComboBaseForm
	{
		/// <summary>
		/// Values run 0 to 12: off, then four groups (rAdd, rAddOff, silent, rect), each followed
		/// by its Acc and WOAcc variants.
		/// </summary>
		protected enum EdwEntry
		{
			off = 0,
			rAdd = 1,
			rAddAcc = 2,
			rAddWOAcc = 3,
			rAddOff = 4,
			rAddOffAcc = 5,
			rAddOffWOAcc = 6,
			silent = 7,
			silentAcc = 8,
			silentWOAcc = 9,
			rect = 10,
			rectAcc = 11,
			rectWOAcc = 12
		};

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEdwTimeSettingChanged(object sender, EventArgs e)
		{
			InitEdwTimeList();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEdwTimeModeChanged(object sender, EventArgs e)
		{
			// A mode change triggers the same full rebuild as a setting change.
			InitEdwTimeList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateReadingInput()
		{
			// True only while the diagnostic tab is shown; selecting any other tab clears it.
			readingInput = tbc_properties.SelectedTab == tbp_diagnostic;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateReadingInputOnTabChange()
		{
			readingInput = tbc_properties.SelectedTab == tbp_diagnostic;
		}
	}
}
