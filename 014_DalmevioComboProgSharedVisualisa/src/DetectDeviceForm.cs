/*
 * Shows a modal progress window while a background search runs over a communication link, then
 * hands any device found to the device manager. DetectDevice stores the link in static state and
 * opens the single static instance as a modal dialog. A 50 ms timer moves the bar and, on each
 * tick, starts one asynchronous DeviceDetector.DetectDevice call, raises NewDeviceDetected once a
 * result has arrived, or closes the form when the link has been cleared. The handler compares the
 * result with the current device, may ask the user, sets up the device window and calls CloseForm,
 * which stops detection and clears the static link and device.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.DeviceDetecting;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Utils;
using log4net;
using Dalmevio.Combo.Prog.Shared.Data;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public class DetectDeviceForm : Form
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(DetectDeviceForm));
		public delegate void StopDetectingEventHandler();
		/// <summary>
		/// Raised from FormClosing, only when something has subscribed.
		/// </summary>
		public static event StopDetectingEventHandler StopDetecting;
		public delegate void NewDeviceDetectedEventHandler(Device newDevice);
		public event NewDeviceDetectedEventHandler NewDeviceDetected;
		public delegate void DeviceChangeDetectedEventHandler(Device newDevice);
		public event DeviceChangeDetectedEventHandler DeviceChangeDetected;
		
		/// <summary>
		/// Shared lock for DetectDevice and CloseForm, so that showing and tearing down the single
		/// instance cannot interleave.
		/// </summary>
		private static string sync="";

		protected delegate Device GetDeviceDelegateHandler(Communication c);
		protected delegate int TryToConnectDelegateHandler(Device dev);
		protected delegate void CloseFormDelegateHandler();
		
		/// <summary>
		/// These delegate fields also act as busy flags: a non-null value means an asynchronous
		/// call is still running.
		/// </summary>
		protected TryToConnectDelegateHandler TryToConnectDelegate = null;
		protected GetDeviceDelegateHandler GetDeviceDelegate=null;
		protected static CloseFormDelegateHandler CloseFormDelegate = null;
		
		/// <summary>
		/// Written by the background callback and read by the timer tick on the UI thread.
		/// </summary>
		private bool newDeviceDetected=false;
		private Device newDevice;
		
		/// <summary>
		/// The one open instance, or null. It is set just before ShowDialog and cleared only in
		/// CloseForm.
		/// </summary>
		private static DetectDeviceForm ms_frmSplash = null;
		private static bool stopNow=false;

		private IContainer components;
		public System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Timer timer1;
		
		/// <summary>
		/// Static link and device shared by the static entry points and the instance handlers. A
		/// null communication tells the next tick to close the form.
		/// </summary>
		private static Device device;
		private static Communication communication;
		
		public static bool IsActive()
		{
			if (ms_frmSplash == null)
				return false;
			else
				return true;
		}
		
		public static void StopNow()
		{
			// Only sets the flag. On the next tick detection stops and the link is cleared, so the
			// form closes unless a device result is already pending.
			stopNow = true;
		}
		
		private DetectDeviceForm(string text)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Overrides the Fixed3D border set in InitializeComponent. The text passed in is
			// replaced by the translated text set just below.
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			label1.Text = text;
			DeviceChangeDetected += DeviceChangeDetected_EventHandler;
			NewDeviceDetected += NewDeviceDetected_EventHandler;
			label1.Text = DbTranslator.Translate("Searching_for_device___Please_wait_");
			this.Text = DbTranslator.Translate("Automatic_device_detection");
		}
		
		public static void DetectDevice(Device d)
		{
			// Resets an earlier StopNow, so the new search does not end on its first tick.
			stopNow = false;
			communication = d.Communication;
			// ShowDialog blocks inside this lock, so the calling thread holds it until the dialog
			// closes.
			lock(sync)
			{
				ShowForm();
			}
		}
		
		public static void DetectDevice(Communication c)
		{
			stopNow = false;
			communication = c;
			lock(sync)
			{
				ShowForm();
			}
		}
		
		private static void ShowForm()
		{
			// While a visible instance exists, no second window opens. A repeated DetectDevice
			// call then only replaces the static link.
			if(ms_frmSplash == null ||  ms_frmSplash.Visible==false)
			{
				ms_frmSplash = new DetectDeviceForm(ComboDeviceMessage.Instance.AutomaticDeviceDetection);
				// Uses the current device window as owner when there is one, so the dialog stays
				// modal over it.
				if((DeviceManager.instance().CurrentWindow == null)==false)
					ms_frmSplash.ShowDialog(DeviceManager.instance().CurrentWindow);
				else
					ms_frmSplash.ShowDialog();
			}
		}
		
		public static void CloseForm()
		{
			// Calls from other threads are posted to the UI thread before the lock is taken. This
			// way they never wait on a lock held by the thread running ShowDialog.
			DetectDeviceForm frm = ms_frmSplash;
			if(frm != null && frm.InvokeRequired)
			{
				CloseFormDelegate = new CloseFormDelegateHandler(CloseForm);
				frm.BeginInvoke(CloseFormDelegate);
				return;
			}
			lock(sync)
			{
				if(ms_frmSplash != null)
				{
					if(ms_frmSplash.InvokeRequired==false)
					{
						// The timer stops first so that no tick can start detection again during
						// teardown.
						ms_frmSplash.timer1.Stop();
						DeviceDetector.StopDetecting();
						if(ms_frmSplash.Visible==true)
							ms_frmSplash.Close();
						ms_frmSplash = null;
						// The link is closed only when no device and no device window is still
						// using it.
						if(DeviceManager.instance().CurrentDevice==null && communication!=null && DeviceManager.instance().CurrentWindow==null)
							communication.Close();
						device = null;
						communication = null;
					}
					else
					{
						CloseFormDelegate = new CloseFormDelegateHandler(CloseForm);
						ms_frmSplash.BeginInvoke(CloseFormDelegate);
					}
				}
			}
		}
		
		/// <summary>
		/// With a maximum of 100, the bar gains 10 per tick and wraps to 0 on the tenth tick. At a
		/// 50 ms interval that is one sweep every 500 ms.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			progressBar1.Value += 10;
			
			if ( progressBar1.Value == 100 )
				//reset count back to the first position
				progressBar1.Value = 0;
			
			if(stopNow == true)
			{
				DeviceDetector.StopDetecting();
				communication = null;
				GetDeviceDelegate = null;
				timer1.Stop();
			}
			
			// The result found by the background call is raised here on the UI thread. The handler
			// stops the timer first, so the event is not raised again on each tick.
			if(newDeviceDetected)
			{
				NewDeviceDetected(newDevice);
			}
			else // try to detect or wait for cancel (and shutdown splash mask)
			{
				// DetectNewDevice starts nothing while a call is running, so only one detection is
				// outstanding at a time.
				if(communication != null)
				{
					DetectNewDevice();
				}
				else
				{
					timer1.Stop();
					CloseForm();
				}
			}
		}
		
		/// <summary>
		/// Covers three cases: no current device; a different type or version, where the user is
		/// asked whether to reset; and the same type and version, where the existing window
		/// receives the new instance.
		/// </summary>
		private void NewDeviceDetected_EventHandler(Device newDevice)
		{
			try
			{
				// The timing for this handler is stopped in finally even if an exception escapes.
				ComboTimer.Start(GetType()+"::NewDeviceDetected_EventHandler");
				timer1.Stop();
				if (newDevice != null)
				{
					if (DeviceManager.instance().CurrentDevice != null)
					{
						// if devices or devices versions are different, close window and open new
						if (newDevice.GetType() != DeviceManager.instance().CurrentDevice.GetType() ||
						    newDevice.DeviceVersionData.CompareTo(DeviceManager.instance().CurrentDevice.DeviceVersionData) != 0)
						{
							// Yes closes the old window, makes the new device current, opens its
							// link if needed and shows a new device form.
							if (DialogResult.Yes == MessageBox.Show(DeviceManager.instance().DeviceDetectorForm,
							                                        DbTranslator.Translate("New_device_detected__Reset_now_"),
							                                        "",
							                                        MessageBoxButtons.YesNo))
							{
								if (DeviceManager.instance().CurrentWindow != null)
									DeviceManager.instance().CurrentWindow.CloseWindow();
								DeviceManager.instance().CurrentDevice = newDevice;
								if (!newDevice.Communication.IsOpen())
									newDevice.Communication.Open();
								DeviceManager.instance().CurrentWindow = DeviceManager.instance().GetDeviceForm(newDevice);
								CloseForm();
								if (DeviceManager.instance().CurrentWindow != null)
								{
									DeviceManager.instance().DeviceDetectorForm.ShowWindow(false);
									DeviceManager.instance().CurrentWindow.SetDevice(newDevice);
									if (DeviceManager.instance().CurrentWindow != null)
										DeviceManager.instance().CurrentWindow.ShowWindow();
									else
										DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
								}
							}
							else
							{
								// No ends detection, hides the detector window and closes the
								// current device window.
								CloseForm();
								if (DeviceManager.instance().CurrentWindow != null)
								{
									DeviceManager.instance().DeviceDetectorForm.ShowWindow(false);
									DeviceManager.instance().CurrentWindow.CloseWindow();
								}
							}
						}
						else
						{
							// Same device: the link is reopened if needed and the existing window
							// is reused. CloseForm runs only when a window exists.
							if (!newDevice.Communication.IsOpen())
								newDevice.Communication.Open();
							if (DeviceManager.instance().CurrentWindow != null)
							{
								DeviceManager.instance().DeviceDetectorForm.ShowWindow(false);
								DeviceManager.instance().CurrentWindow.SetDevice(newDevice);
								if (DeviceManager.instance().CurrentWindow != null)
									DeviceManager.instance().CurrentWindow.ShowWindow();
								else
									DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
								CloseForm();
							}
						}
					}
					else
					{
						// No device is current yet, so the new one is adopted directly. The
						// detection form closes only if a device form could be created.
						DeviceManager.instance().CurrentDevice = newDevice;
						if (!newDevice.Communication.IsOpen())
							newDevice.Communication.Open();
						
						DeviceManager.instance().CurrentWindow = DeviceManager.instance().GetDeviceForm(newDevice);
						if (DeviceManager.instance().CurrentWindow != null)
						{
							CloseForm();
							DeviceManager.instance().DeviceDetectorForm.ShowWindow(false);
							DeviceManager.instance().CurrentWindow.SetDevice(newDevice);
							if (DeviceManager.instance().CurrentWindow != null)
								DeviceManager.instance().CurrentWindow.ShowWindow();
							else
								DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
						}
					}
				}
			}
			finally
			{
				ComboTimer.Stop(GetType()+"::NewDeviceDetected_EventHandler");
			}
			
			// These global timers are stopped only when the handler completes without an
			// exception.
			ComboTimer.Stop(ComboTimerTaskManager.GlobalTask);
			ComboTimer.Stop(ComboTimerTaskManager.LoadingDataTask);
			log.Debug("NewDeviceDetected_EventHandler ComboTimer.LastResult="+ComboTimer.GetLastResult(ComboTimerTaskManager.GlobalTask));
			log.Debug("NewDeviceDetected_EventHandler ComboTimer.LoadDataResult="+ComboTimer.GetLastResult(ComboTimerTaskManager.LoadingDataTask));
			log.Debug("NewDeviceDetected_EventHandler ComboTimer.DeviceDetectorResult="+ComboTimer.GetLastResult(ComboTimerTaskManager.DetectingTask));
		}
		
		private void DeviceChangeDetected_EventHandler(Device dev)
		{
			 // Stopped so that no tick raises events while the message box is open.
			 timer1.Stop();
			if (MessageBox.Show(DbTranslator.Translate("Different_device_detected_Do_reset_"),
			                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				if (DeviceManager.instance().CurrentWindow != null)
					DeviceManager.instance().CurrentWindow.CloseWindow();
				DeviceManager.instance().CurrentDevice = dev;
				DeviceManager.instance().CurrentWindow = DeviceManager.instance().GetDeviceForm(dev);
				if (DeviceManager.instance().CurrentWindow != null)
				{
					DeviceManager.instance().CurrentWindow.SetDevice(dev);
					DeviceManager.instance().DeviceDetectorForm.ShowWindow(false);
					DeviceManager.instance().CurrentWindow.ShowWindow();
				}
				CloseForm();
			}
			else
			{
				// No clears the result and the connect flag, then restarts the timer so the search
				// continues.
				newDeviceDetected=false;
				TryToConnectDelegate=null;
				timer1.Start();
			}
		}
		
		private void DetectNewDevice()
		{
			if(GetDeviceDelegate == null)
			{
				log.Debug("DetectNewDevice start");
				ComboTimer.Start(GetType()+"::DetectNewDevice");
				GetDeviceDelegate = DeviceDetector.DetectDevice;
				// Runs DeviceDetector.DetectDevice on a pool thread. The delegate is passed as
				// state so the callback can call EndInvoke.
				GetDeviceDelegate.BeginInvoke(communication, GetDeviceCallBackHandler, GetDeviceDelegate);
			}
		}
		
		/// <summary>
		/// Runs on a pool thread. A null result leaves newDeviceDetected false, so the next tick
		/// starts another attempt.
		/// </summary>
		private void GetDeviceCallBackHandler(IAsyncResult res)
		{
			try
			{
				// EndInvoke rethrows any exception from DetectDevice, which the catch below logs.
				Device dev = ((GetDeviceDelegateHandler)res.AsyncState).EndInvoke(res);
				if(dev!=null)
				{
					
					newDevice = dev;
					
					newDeviceDetected = true;
					GetDeviceDelegate = null;
				}
			}
			catch (Exception ex)
			{
				log.Error("DetectNewDevice failed", ex);
			}
			finally
			{
				// Cleared in every outcome (found, null or failed), so the next tick may start a
				// new attempt.
				GetDeviceDelegate = null;
				log.Debug("DetectNewDevice="+ComboTimer.Stop(GetType()+"::DetectNewDevice"));
			}
		}
		
		private void DetectDevice()
		{
			TryToConnectCaller(DetectDeviceForm.device);
		}
		
		/// <summary>
		/// Returns at once while an earlier attempt is still running. Otherwise it starts
		/// TryToConnect on a pool thread.
		/// </summary>
		protected void TryToConnectCaller(Device dev)
		{
			if(TryToConnectDelegate!=null)
			{
				return;
			}
			// wait for answer
			// connect
			
			TryToConnectDelegate = TryToConnect;
			TryToConnectDelegate.BeginInvoke(dev, TryToConnectCallback, TryToConnectDelegate);
		}
		
		
		/// <summary>
		/// Polls CheckDevice every 100 ms and returns 1 once it succeeds. The loop has no other
		/// exit.
		/// </summary>
		protected int TryToConnect(Device dev)
		{
			int result = 1;
			
			while(DeviceDetector.CheckDevice(dev)==false)
			{
				System.Threading.Thread.Sleep(100);
			}
			return result;
		}
		
		protected void TryToConnectCallback(IAsyncResult res)
		{
			
			int dev = ((TryToConnectDelegateHandler)res.AsyncState).EndInvoke(res);
			if(dev==-1)
				return;
			// TryToConnect only returns 1, so the field stays set here. Later TryToConnectCaller
			// calls are ignored until DeviceChangeDetected_EventHandler clears it.
			if(dev==1)
				return;
		
			TryToConnectDelegate = null;
		}
		
		void DetectDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Makes any later tick take the stop path as well.
			stopNow = true;
			device = null;
			try
			{
				// TCP/IP links and links still used by a device or device window are left open. Any
				// exception from Close is swallowed, including the one thrown when communication is
				// already null.
				if((communication is TCPIPComunication)==false && DeviceManager.instance().CurrentDevice==null && DeviceManager.instance().CurrentWindow==null)
					communication.Close();
			}
			catch {}
			// Cleared even when Close was skipped, so the static link never outlives the window.
			communication = null;
			timer1.Stop();
			DeviceDetector.StopDetecting();
			if (StopDetecting != null) {
				StopDetecting();
			}
		}
		
		void DetectDeviceForm_Shown(object sender, EventArgs e)
		{
			// Starts the timer when the dialog appears, so ticks begin only once the form is
			// visible.
			timer1.Start();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed, and only on an explicit Dispose call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectDeviceForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// panel1
			//
			this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.progressBar1);
			this.panel1.Controls.Add(this.label1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			this.panel1.UseWaitCursor = true;
			//
			// progressBar1
			//
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.MarqueeAnimationSpeed = 20;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.UseWaitCursor = true;
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.label1.UseWaitCursor = true;
			//
			// timer1
			//
			this.timer1.Enabled = true;
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			//
			// DetectDeviceForm
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DetectDeviceForm";
			this.UseWaitCursor = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetectDeviceForm_FormClosing);
			this.Shown += new System.EventHandler(this.DetectDeviceForm_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
#endregion
	}
}
