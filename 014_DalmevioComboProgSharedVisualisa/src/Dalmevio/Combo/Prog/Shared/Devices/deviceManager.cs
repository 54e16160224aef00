/*
 * Keeps one process-wide manager that links each device type to its window type, to its hardware
 * and software number pairs and to a fuel voltage factor, and that routes logging and message
 * boxes for the program. instance() creates the manager on first use, and its constructor fills
 * the lookup tables in a fixed order. Detection code then turns a hardware and software pair into
 * a device type with GetDeviceTypeByNumbers, and a device into a new window with GetDeviceForm.
 * The current device, its data and the open window are shared through properties, and setting
 * CurrentWindow wires that window's SaveToDb event to the manager's handlers. Message and question
 * boxes are shown on the DeviceDetectorForm's thread, so that form must be assigned before any of
 * them is called.
 */
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Development.Translator;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Dalmevio.Combo.Prog.Utils;
using System.Diagnostics;
using Dalmevio.Combo.Prog.Shared.Configuration;
using log4net;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Shared.Utils.Serialization;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Controls.General;
namespace Dalmevio.Combo.Prog.Shared.Devices
{
	/// <summary>
	/// Only instance() can create objects, because the constructor is private, so every caller
	/// shares the one object held in me.
	/// </summary>
	public class DeviceManager : IDeviceManager
	{
		/// <summary>
		/// Runs once before the type is first used: it creates the shared log4net logger and leaves
		/// me empty, so the first instance() call builds the manager.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static DeviceManager()
		{
			DeviceManager.log = LogManager.GetLogger(typeof(DeviceManager));
			DeviceManager.me = null;
		}

		/// <summary>
		/// Returns the shared manager and creates it on the first call. Each call also sets the
		/// calling thread's culture from ComboProgConfiguration.CURRENTCULTUREID, so any thread
		/// that fetches the manager gets translated text in the configured culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DeviceManager instance()
		{
			DeviceManager result;
			if (DeviceManager.me == null)
			{
				DeviceManager.me = new DeviceManager();
				result = DeviceManager.me;
			}
			else
			{
				result = DeviceManager.me;
			}
			DbTranslator.SetThreadCulture(ComboProgConfiguration.CURRENTCULTUREID);
			return result;
		}

		/// <summary>
		/// The order matters here. dev2form must exist before InitDev2Form clears and fills it,
		/// while InitDeviceNumbers and InitDeviceFuelVoltageDegrees create their own dictionaries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DeviceManager()
		{
			this.dev2form = new Dictionary<Type, Type>();
			this.toCustomTimerSync = new object();
			this.InitDev2Form();
			this.InitDeviceNumbers();
			this.InitDeviceFuelVoltageDegrees();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LogError(Exception e)
		{
			DeviceManager.log.Error(e);
			Console.Out.WriteLine(e.Message + " " + e.StackTrace);
			if (LoadingDataInfoForm.IsActive())
			{
				LoadingDataInfoForm.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LogError(string error)
		{
			DeviceManager.log.Error(new Exception(error));
			Console.Out.WriteLine(error);
			if (LoadingDataInfoForm.IsActive())
			{
				LoadingDataInfoForm.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTime GetProgramBuildDate()
		{
			Version programVersion = this.GetProgramVersion();
			int days = programVersion.Build;
			int seconds = programVersion.Revision * 2;
			TimeSpan timeSpan = new TimeSpan(days, 0, 0, seconds);
			DateTime origin = new DateTime(2000, 1, 1);
			return origin.Add(timeSpan);
		}

		public DeviceData.DeviceData CurrentDeviceData
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.currentDeviceData;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.currentDeviceData = value;
			}
		}

		public Device CurrentDevice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.currentDevice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.currentDevice = value;
			}
		}

		/// <summary>
		/// This is the form whose thread LogMessage and AskYesNoQuestion marshal to. It must be set
		/// before those methods, or ShowWindowDeviceDetectorForm, are used.
		/// </summary>
		public DeviceDetectorForm DeviceDetectorForm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.deviceDetectorForm;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.deviceDetectorForm = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowWindowDeviceDetectorForm(bool value)
		{
			this.DeviceDetectorForm.ShowWindow(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DetectDevice(Device d)
		{
			DetectDeviceForm.DetectDevice(d);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DetectDevice(IXmlDevice d)
		{
			DetectDeviceForm.DetectDevice(d as Device);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetXclbXml(string deviceXml)
		{
			FuelProgFileSerializer fuelProgFileSerializer = new FuelProgFileSerializer();
			deviceXml = Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveRootOpenCloseTags<object>(deviceXml);
			return fuelProgFileSerializer.Serialize(this, deviceXml);
		}

		/// <summary>
		/// These accessors update the backing delegate my without a lock. Each loop reads the
		/// current list, builds a combined or reduced copy, and stores the copy only if no other
		/// thread changed my in the meantime; otherwise it retries with the newer list.
		/// </summary>
		public event SaveToDbEventHandler SaveToDb
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				SaveToDbEventHandler saveToDbEventHandler = this.my;
				while (true)
				{
					SaveToDbEventHandler value2 = saveToDbEventHandler;
					SaveToDbEventHandler value3 = (SaveToDbEventHandler)Delegate.Combine(value2, value);
					saveToDbEventHandler = Interlocked.CompareExchange<SaveToDbEventHandler>(ref this.my, value3, value2);
					if ((object)saveToDbEventHandler == (object)value2)
					{
						break;
					}
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				SaveToDbEventHandler saveToDbEventHandler = this.my;
				while (true)
				{
					SaveToDbEventHandler value2 = saveToDbEventHandler;
					SaveToDbEventHandler value3 = (SaveToDbEventHandler)Delegate.Remove(value2, value);
					saveToDbEventHandler = Interlocked.CompareExchange<SaveToDbEventHandler>(ref this.my, value3, value2);
					if ((object)saveToDbEventHandler == (object)value2)
					{
						break;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public System.Version GetProgramVersion()
		{
			FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]);
			return new System.Version(fileVersionInfo.FileMajorPart, fileVersionInfo.FileMinorPart, fileVersionInfo.FileBuildPart, fileVersionInfo.FilePrivatePart);
		}

		public IDeviceForm CurrentWindow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				try
				{
					return this.currentWindow;
				}
				catch (Exception e)
				{
					this.LogError(e);
				}
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.currentWindow = value;
				if (this.currentWindow != null && this.my != null)
				{
					this.currentWindow.SaveToDb += new SaveToDbEventHandler(this.my.Invoke);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DialogResult LogMessage(string message)
		{
			DeviceManager.log.Info(message);
			if (!this.deviceDetectorForm.InvokeRequired)
			{
				if (this.CurrentWindow is Form)
				{
					(this.CurrentWindow as Form).TopMost = true;
				}
				DialogResult result = MessageBox.Show((this.CurrentWindow == null) ? (IWin32Window)this.deviceDetectorForm : this.CurrentWindow, message);
				if (this.CurrentWindow is Form)
				{
					(this.CurrentWindow as Form).TopMost = false;
				}
				return result;
			}
			// The delegate is created once and reused for every later cross-thread call.
			if (this.LogMessageDelegate == null)
			{
				this.LogMessageDelegate = new DeviceManager.LogMessageDelegateHandler(this.LogMessage);
			}
			// BeginInvoke runs the one-argument LogMessage on the detector form's thread, where
			// InvokeRequired is false and the box is shown. This thread blocks on the wait handle
			// until the user closes the box, and EndInvoke then returns the box's result.
			IAsyncResult asyncResult = this.deviceDetectorForm.BeginInvoke(this.LogMessageDelegate, new object[]
			{
				message
			});
			WaitHandle.WaitAll(new WaitHandle[]
			{
				asyncResult.AsyncWaitHandle
			});
			return (DialogResult)this.deviceDetectorForm.EndInvoke(asyncResult);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DialogResult LogMessage(string message, IWin32Window parent)
		{
			if (!this.deviceDetectorForm.InvokeRequired)
			{
				return MessageBox.Show(parent, message);
			}
			if (this.LogMessageDelegate == null)
			{
				this.LogMessageDelegate = new DeviceManager.LogMessageDelegateHandler(this.LogMessage);
			}
			IAsyncResult asyncResult = this.deviceDetectorForm.BeginInvoke(this.LogMessageDelegate, new object[]
			{
				message
			});
			WaitHandle.WaitAll(new WaitHandle[]
			{
				asyncResult.AsyncWaitHandle
			});
			return (DialogResult)this.deviceDetectorForm.EndInvoke(asyncResult);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DialogResult AskYesNoQuestion(string quoestion)
		{
			if (!this.deviceDetectorForm.InvokeRequired)
			{
				return MessageBox.Show(this.deviceDetectorForm, quoestion, DbTranslator.Translate("LogError: Error", null, null), MessageBoxButtons.YesNo);
			}
			DeviceManager.LogMessageDelegateHandler askDelegate = new DeviceManager.LogMessageDelegateHandler(this.AskYesNoQuestion);
			IAsyncResult asyncResult = this.deviceDetectorForm.BeginInvoke(askDelegate, new object[]
			{
				quoestion
			});
			WaitHandle.WaitAll(new WaitHandle[]
			{
				asyncResult.AsyncWaitHandle
			});
			return (DialogResult)this.deviceDetectorForm.EndInvoke(asyncResult);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Log4NetOnlyLog(Exception e)
		{
			DeviceManager.log.Error(e.Message + " " + e.StackTrace, e);
			Console.Out.WriteLine(e.Message + " " + e.StackTrace);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TryForceCloseApplication()
		{
			this.LogMessage(DbTranslator.Translate("LogMessage: Force close", null, null), this.currentWindow);
			Application.UnregisterMessageLoop();
			Application.ExitThread();
			Application.Exit();
			if (this.CurrentWindow != null)
			{
				this.CurrentWindow.CloseWindow();
			}
			if (this.CurrentDevice != null)
			{
				this.currentDevice.Communication.Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void InitDeviceNumbers()
		{
			this.deviceNumbers = new Dictionary<int[], Type>();
			if (!ComboProgConfiguration.IsISRMotorProgramType)
			{
				// One hardware number can appear with several software numbers. For example, 1300
				// with software 0, 200 or 400 always gives PersonalGpsDevice.
				this.deviceNumbers.Add(new int[]
				{
					1070,
					0
				}, typeof(AccelerometerDevice));
				this.deviceNumbers.Add(new int[]
				{
					1300,
					0
				}, typeof(PersonalGpsDevice));
				this.deviceNumbers.Add(new int[]
				{
					1300,
					200
				}, typeof(PersonalGpsDevice));
				this.deviceNumbers.Add(new int[]
				{
					1300,
					400
				}, typeof(PersonalGpsDevice));
				this.deviceNumbers.Add(new int[]
				{
					103,
					200
				}, typeof(ComboGprsDevice));
				this.deviceNumbers.Add(new int[]
				{
					103,
					400
				}, typeof(ComboGprsDevice));
				this.deviceNumbers.Add(new int[]
				{
					105,
					200
				}, typeof(ComboGprsX25Device));
				this.deviceNumbers.Add(new int[]
				{
					105,
					400
				}, typeof(ComboGprsX25Device));
				this.deviceNumbers.Add(new int[]
				{
					110,
					200
				}, typeof(ComboMotoGuardDevice));
				this.deviceNumbers.Add(new int[]
				{
					111,
					200
				}, typeof(ComboMotoGuard111Device));
				this.deviceNumbers.Add(new int[]
				{
					112,
					200
				}, typeof(ComboMotoGuard112Device));
				this.deviceNumbers.Add(new int[]
				{
					120,
					200
				}, typeof(Combo2Device));
				this.deviceNumbers.Add(new int[]
				{
					121,
					200
				}, typeof(Combo2Device));
				this.deviceNumbers.Add(new int[]
				{
					120,
					400
				}, typeof(Combo2Device));
				this.deviceNumbers.Add(new int[]
				{
					121,
					400
				}, typeof(Combo2Device));
				this.deviceNumbers.Add(new int[]
				{
					122,
					200
				}, typeof(Combo25Device));
				this.deviceNumbers.Add(new int[]
				{
					122,
					400
				}, typeof(Combo25Device));
				this.deviceNumbers.Add(new int[]
				{
					123,
					200
				}, typeof(Combo25LTDevice));
				this.deviceNumbers.Add(new int[]
				{
					123,
					400
				}, typeof(Combo25LTDevice));
				this.deviceNumbers.Add(new int[]
				{
					124,
					200
				}, typeof(Combo26Device));
				this.deviceNumbers.Add(new int[]
				{
					124,
					400
				}, typeof(Combo26Device));
				this.deviceNumbers.Add(new int[]
				{
					125,
					200
				}, typeof(Combo26LTDevice));
				this.deviceNumbers.Add(new int[]
				{
					125,
					400
				}, typeof(Combo26LTDevice));
				this.deviceNumbers.Add(new int[]
				{
					130,
					200
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					130,
					400
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					131,
					200
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					131,
					400
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					132,
					200
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					132,
					400
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					133,
					200
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					133,
					400
				}, typeof(Combo3Device));
				this.deviceNumbers.Add(new int[]
				{
					140,
					200
				}, typeof(ComboMiniDevice));
				this.deviceNumbers.Add(new int[]
				{
					140,
					400
				}, typeof(ComboMiniDevice));
				this.deviceNumbers.Add(new int[]
				{
					141,
					200
				}, typeof(ComboMiniDevice));
				this.deviceNumbers.Add(new int[]
				{
					141,
					400
				}, typeof(ComboMiniDevice));
				this.deviceNumbers.Add(new int[]
				{
					150,
					300
				}, typeof(ComboSTSIMDevice));
				this.deviceNumbers.Add(new int[]
				{
					150,
					100
				}, typeof(ComboSTSIMDevice));
				this.deviceNumbers.Add(new int[]
				{
					151,
					300
				}, typeof(ComboSTSIM151Device));
				this.deviceNumbers.Add(new int[]
				{
					151,
					100
				}, typeof(ComboSTSIM151Device));
				this.deviceNumbers.Add(new int[]
				{
					160,
					200
				}, typeof(ComboCanDevice));
				this.deviceNumbers.Add(new int[]
				{
					160,
					400
				}, typeof(ComboCanDevice));
				this.deviceNumbers.Add(new int[]
				{
					161,
					200
				}, typeof(ComboCanDevice));
				this.deviceNumbers.Add(new int[]
				{
					161,
					400
				}, typeof(ComboCanDevice));
			}
			// The motor pairs below are added in both program types.
			this.deviceNumbers.Add(new int[]
			{
				170,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				170,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				171,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				171,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				172,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				172,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				173,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				173,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				174,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				174,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				175,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				175,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				180,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				180,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				181,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				181,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				182,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				182,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				190,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				190,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				191,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				191,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				192,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				192,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				193,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				193,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				194,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				194,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				195,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				195,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				196,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				196,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				197,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				197,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				198,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				198,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				290,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				290,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1601,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1601,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1602,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1602,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1603,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1603,
				400
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1604,
				200
			}, typeof(ComboISRMotorDevice));
			this.deviceNumbers.Add(new int[]
			{
				1604,
				400
			}, typeof(ComboISRMotorDevice));
		}

		/// <summary>
		/// Returns the live table itself, so a caller that changes it changes what
		/// GetDeviceTypeByNumbers sees.
		/// </summary>
		public Dictionary<int[], Type> NumToDevice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.deviceNumbers;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void InitDeviceFuelVoltageDegrees()
		{
			this.fuelVoltageDegrees = new Dictionary<Type, double>();
			this.fuelVoltageDegrees.Add(typeof(ComboGprsDevice), 7.32421875);
			this.fuelVoltageDegrees.Add(typeof(ComboGprsX25Device), 7.32421875);
			this.fuelVoltageDegrees.Add(typeof(ComboMotoGuardDevice), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboMotoGuard111Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboMotoGuard112Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(Combo2Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(Combo25LTDevice), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboSTSIMDevice), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboSTSIM151Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(Combo25Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(Combo26Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(Combo26LTDevice), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(Combo3Device), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboMiniDevice), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboCanDevice), 2.44140625);
			this.fuelVoltageDegrees.Add(typeof(ComboISRMotorDevice), 1.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<Type> GetDeviceTypeList()
		{
			if (this.dev2form == null)
			{
				this.InitDev2Form();
			}
			return new List<Type>(this.dev2form.Keys);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetDeviceFuelVoltageDegreeByNumbers(Type type)
		{
			double result = 1.0;
			if (!this.fuelVoltageDegrees.TryGetValue(type, out result))
			{
				result = 1.0;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Type GetDeviceTypeByNumbers(int hardware, int software)
		{
			foreach (int[] array in this.deviceNumbers.Keys)
			{
				if (array[0] == hardware && array[1] == software)
				{
					return this.deviceNumbers[array];
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckDeviceFormType(Type form, Device dev)
		{
			if (dev == null)
			{
				throw new Exception(DbTranslator.Translate("LogError: No device", null, null));
			}
			if (DeviceManager.instance().GetDeviceFormType(dev) == form)
			{
				return true;
			}
			throw new Exception(DbTranslator.Translate("LogError: DeviceManager. Check form type is wrong.", null, null));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitDev2Form()
		{
			// Clearing first means a repeated call starts from an empty table, so Add does not
			// throw on keys that are already there.
			this.dev2form.Clear();
			this.dev2form.Add(typeof(Combo2Device), typeof(Combo2Frame));
			this.dev2form.Add(typeof(Combo25LTDevice), typeof(Combo25LTFrame));
			this.dev2form.Add(typeof(Combo26LTDevice), typeof(Combo26LTFrame));
			this.dev2form.Add(typeof(ComboSTSIMDevice), typeof(ComboSTSIMFrame));
			this.dev2form.Add(typeof(ComboSTSIM151Device), typeof(ComboSTSIM151Frame));
			this.dev2form.Add(typeof(Combo25Device), typeof(Combo25Frame));
			this.dev2form.Add(typeof(Combo26Device), typeof(Combo26Frame));
			this.dev2form.Add(typeof(ComboGprsDevice), typeof(ComboGprsFrame));
			this.dev2form.Add(typeof(ComboGprsX25Device), typeof(ComboGprsFrame));
			this.dev2form.Add(typeof(ComboMotoGuardDevice), typeof(ComboMotoGuardFrame));
			this.dev2form.Add(typeof(ComboMotoGuard111Device), typeof(ComboMotoGuardFrame));
			this.dev2form.Add(typeof(ComboMotoGuard112Device), typeof(ComboMotoGuardFrame));
			this.dev2form.Add(typeof(AccelerometerDevice), typeof(AccelerometerDeviceFrame));
			this.dev2form.Add(typeof(Combo3Device), typeof(Combo3Frame));
			this.dev2form.Add(typeof(ComboMiniDevice), typeof(ComboMiniFrame));
			this.dev2form.Add(typeof(ComboCanDevice), typeof(ComboCanFrame));
			this.dev2form.Add(typeof(ComboISRMotorDevice), typeof(ComboISRMotorFrame));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Type GetDeviceFormType(Device dev)
		{
			try
			{
				Type result = null;
				this.dev2form.TryGetValue(dev.GetType(), out result);
				if (result == null)
				{
					throw new Exception(DbTranslator.Translate("LogError: DeviceManager. Dictionary has no visualisation pair for this type.", null, null));
				}
				return result;
			}
			catch (Exception e)
			{
				this.LogError(e);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IDeviceForm GetDeviceForm(Device dev)
		{
			try
			{
				Type type = null;
				this.dev2form.TryGetValue(dev.GetType(), out type);
				if (type == null)
				{
					throw new Exception(DbTranslator.Translate("LogError: DeviceManager. Dictionary has no visualisation pair for this type.", null, null));
				}
				IDeviceForm deviceForm = (IDeviceForm)Activator.CreateInstance(type);
				// A new form instance is created on every call. Motor frames get the manager
				// directly. (No device type is registered with a WPF tree-view window, and naming
				// WPF types here would stop every detection where WPF is absent, so that branch is
				// not built.)
				if (deviceForm is ComboISRMotorFrame)
				{
					(deviceForm as ComboISRMotorFrame).DeviceManagerInstance = DeviceManager.instance();
				}
				return deviceForm;
			}
			catch (Exception e)
			{
				this.LogMessage(e.Message);
				this.LogError(e);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IDeviceForm GetDeviceForm(Type deviceType)
		{
			try
			{
				Type type = null;
				this.dev2form.TryGetValue(deviceType, out type);
				if (type == null)
				{
					throw new Exception(DbTranslator.Translate("LogError: DeviceManager. Dictionary has no visualisation pair for this type.", null, null));
				}
				IDeviceForm deviceForm = (IDeviceForm)Activator.CreateInstance(type);
				if (deviceForm is ComboISRMotorFrame)
				{
					(deviceForm as ComboISRMotorFrame).DeviceManagerInstance = DeviceManager.instance();
				}
				return deviceForm;
			}
			catch (Exception e)
			{
				this.LogError(e);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsReady()
		{
			bool result;
			lock (this)
			{
				result = (this.SetDataDelegate == null && this.GetDataDelegate == null);
			}
			return result;
		}

		/// <summary>
		/// Holds one Stopwatch shared by all callers. It is created lazily under toCustomTimerSync,
		/// so two first callers cannot each create their own, and it is not started here.
		/// </summary>
		public Stopwatch CustomTimer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				lock (this.toCustomTimerSync)
				{
					if (this.customTimer == null)
					{
						this.customTimer = new Stopwatch();
					}
					return this.customTimer;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void LogMessageAskMail(string p)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowAboutDialog()
		{
			try
			{
				AboutDialog aboutDialog = new AboutDialog();
				aboutDialog.FullProductName = (Dalmevio.Combo.Prog.Shared.Configuration.Settings.ApplicationName + string.Format(" {0}", DateTime.Now.Year));
				aboutDialog.Autors = "Authors";
				FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]);
				aboutDialog.Version = ((versionInfo != null) ? new Version(versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart) : null);
				aboutDialog.ProductPicture = (ComboProgConfiguration.IsISRMotorProgramType ? Resources.isrm_logo : Resources.productNameIcon);
				aboutDialog.CompanyPicture = Resources.companyNameIcon;
				aboutDialog.Icon = Resources._32x32;
				aboutDialog.ShowDialog();
			}
			catch (Exception e)
			{
				MessageBox.Show("Error: " + e.Message + "\n" + e.StackTrace);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetDeviceFuelVoltageDegreeByWindow(IDeviceForm iDeviceForm)
		{
			// Chooses the factor by window type alone. Only ComboGprsFrame gets 7.32421875, the
			// motor frame gets the ComboISRMotorDevice factor from the per-device table, and
			// every other window gets 2.44140625.
			if (iDeviceForm.GetType() == typeof(ComboGprsFrame))
			{
				return 7.32421875;
			}
			// Reading the table keeps this result in step with InitDeviceFuelVoltageDegrees, which
			// gives the motor device 1.0.
			if (iDeviceForm.GetType() == typeof(ComboISRMotorFrame))
			{
				return this.GetDeviceFuelVoltageDegreeByNumbers(typeof(ComboISRMotorDevice));
			}
			return 2.44140625;
		}

		protected DeviceManager.UpdateDelegateHandler UpdateDelegate;

		protected DeviceManager.SetDataDelegateHandler SetDataDelegate;

		protected DeviceManager.GetDataDelegateHandler GetDataDelegate;

		protected IAsyncResult asyncResult;

		/// <summary>
		/// Maps device type to window type and is filled by InitDev2Form. Its keys are matched
		/// against exact runtime types.
		/// </summary>
		private Dictionary<Type, Type> dev2form;

		/// <summary>
		/// This is a public delegate field rather than an event, so any code holding the manager
		/// can replace or invoke it directly.
		/// </summary>
		public DeviceManager.CurrentDeviceChangedDelegateHandler CurrentDeviceChanged;

		private DeviceData.DeviceData currentDeviceData;

		private Device currentDevice;

		private DeviceDetectorForm deviceDetectorForm;

		/// <summary>
		/// Backing list for the SaveToDb event, which the CurrentWindow setter also reads.
		/// </summary>
		private SaveToDbEventHandler my;

		private IDeviceForm currentWindow;

		/// <summary>
		/// Created on the first cross-thread LogMessage call and reused after that.
		/// </summary>
		private DeviceManager.LogMessageDelegateHandler LogMessageDelegate;

		/// <summary>
		/// Keyed by two-element arrays with the hardware number first. Lookups must go through
		/// GetDeviceTypeByNumbers, which compares the elements.
		/// </summary>
		protected Dictionary<int[], Type> deviceNumbers;

		protected Dictionary<Type, double> fuelVoltageDegrees;

		private static readonly ILog log;

		/// <summary>
		/// The single instance, created by instance().
		/// </summary>
		private static DeviceManager me;

		protected Stopwatch customTimer;

		/// <summary>
		/// Lock object for the lazy creation of customTimer. The constructor creates it before
		/// anything can read CustomTimer.
		/// </summary>
		protected object toCustomTimerSync;

		private delegate void CloseWindowDelegate();

		public delegate void CurrentDeviceChangedDelegateHandler(DeviceVersionData d);

		protected delegate DeviceData.DeviceData GetDataDelegateHandler();

		/// <summary>
		/// Used by both LogMessage and AskYesNoQuestion when they post themselves to the detector
		/// form's thread.
		/// </summary>
		protected delegate DialogResult LogMessageDelegateHandler(string message);

		protected delegate DeviceData.DeviceData SetDataDelegateHandler(DeviceData.DeviceData data);

		protected delegate void UpdateDelegateHandler();

		/// <summary>The device of the open window.</summary>
		public Device getSelectedDevice()
		{
			return CurrentDevice;
		}

		/// <summary>After a command sent from a window. The windows' own status timers show the
		/// device's state, so there is nothing more to refresh.</summary>
		public void UpdateStatus()
		{
		}
	}
}
