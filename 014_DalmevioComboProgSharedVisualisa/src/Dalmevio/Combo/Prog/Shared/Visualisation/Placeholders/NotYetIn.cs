// Placeholder declarations (name and base only) of the device windows that DeviceManager registers
// and that come into the build under their own issues. Their files are excluded in the csproj
// (see README, "not yet in"); delete a line here when its window's files come in.
using System;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{

    // DeviceDetector.OpenFile hands these windows their XML configurations; until the windows come
    // in, such a file is refused.
    public partial class ComboMiniFrame : ComboBaseForm
    {
        public void OpenImage(Dalmevio.Combo.Prog.XmlData.ComboMini.ComboMiniDeviceData data) { throw new NotSupportedException("ComboMiniFrame is not yet in"); }
    }
    public partial class ComboCanFrame : ComboBaseForm
    {
        public void OpenImage(Dalmevio.Combo.Prog.XmlData.ComboCan.ComboCanDeviceData data) { throw new NotSupportedException("ComboCanFrame is not yet in"); }
    }
}
