// Placeholder declarations (name and base only) of the device windows that DeviceManager registers
// and that come into the build under their own issues. Their files are excluded in the csproj
// (see README, "not yet in"); delete a line here when its window's files come in.
using System;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm { }
    public partial class Combo25LTFrame : ComboBaseForm { }
    public partial class Combo26Frame : ComboBaseForm { }
    public partial class Combo26LTFrame : ComboBaseForm { }
    public partial class ComboGprsFrame : ComboBaseForm { }
    public class ComboSTSIMFrame : ComboBaseForm { }
    public partial class ComboSTSIM151Frame : ComboBaseForm { }
    public partial class AccelerometerDeviceFrame : ComboBaseForm { }
    /// <summary>No file of this window is in the repository.</summary>
    public partial class ComboMotoGuardFrame : ComboBaseForm { }

    // DeviceDetector.OpenFile hands these windows their XML configurations; until the windows come
    // in, such a file is refused.
    public partial class ComboISRMotorFrame : ComboBaseForm
    {
        public void OpenImage(Dalmevio.Combo.Prog.XmlData.ComboISRMotor.ComboISRMotorDeviceData data) { throw new NotSupportedException("ComboISRMotorFrame is not yet in"); }
    }
}
