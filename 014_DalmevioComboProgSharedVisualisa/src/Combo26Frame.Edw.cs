/*
 * Carries out whichever user demand the base form has recorded, using the base-class or
 * device-settings operation that matches it. It passes the properties tab control to the
 * operations that need it. Through the mediator interface, it also exposes and toggles the edw
 * control's rotation checkbox.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.XmlData;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
	{
		
		/// <summary>
		/// Only the first matching state is handled, and ret is set only for READ_DEVICE. When no
		/// listed demand is set, it returns false with ret still null, so the caller can see the
		/// demand was not handled here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool HandleUserDemand(out object ret)
		{
			ret = null;
			if (base.UserDemandState == ComboBaseForm.UserDemand.WRITE_FILE_INTO_DEVICE)
			{
				base.WriteFileIntoDevice(this.tbc_properties);
				return true;
			}
			if (base.UserDemandState == ComboBaseForm.UserDemand.ENABLE_TILT)
			{
				base.EnableTilt(this.tbc_properties);
				return true;
			}
			if (base.UserDemandState == ComboBaseForm.UserDemand.READ_DEVICE)
			{
				ret = this.ReadAsyncDeviceSettings();
				return true;
			}
			if (base.UserDemandState == ComboBaseForm.UserDemand.SAVE_DEVICE)
			{
				this.SaveAsyncDeviceSettings();
				return true;
			}
			if (base.UserDemandState == ComboBaseForm.UserDemand.READ_AND_SAVE_FILE)
			{
				base.ReadAndSaveToFile(this.tbc_properties);
				return true;
			}
			if (base.UserDemandState == ComboBaseForm.UserDemand.ENABLE_INPUTS)
			{
				base.EnableInputsReading();
				return true;
			}
			if (base.UserDemandState == ComboBaseForm.UserDemand.DISABLE_INPUTS)
			{
				base.DisableInputsReading();
				return true;
			}
			return false;
		}

		
		
		public bool IsEdwRotationEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.edwControl.IsEDWRotationEnabled;
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void EnableEdwRotation(object sender)
		{
			this.edwControl.EnableEdwRotationRotationCheckBox();
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DisableEdwRotation()
		{
			this.edwControl.DisableEdwRotationCheckBox();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void edwControl_Load(object sender, EventArgs e)
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The components are released only during explicit disposal and only if the container
			// exists, while the base form is disposed in every case.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
