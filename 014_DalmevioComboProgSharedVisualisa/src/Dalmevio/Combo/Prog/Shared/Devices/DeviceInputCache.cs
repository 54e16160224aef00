using System;
using System.Collections.Generic;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// Input stability of the diagnostic view: an input is stable once its state has held for
    /// StableTime since it last changed; one that keeps changing (a loose contact) stays unstable.
    /// Inputs are given by number; a state shown on the form is the number plus one, positive when
    /// active and negative when not.
    /// </summary>
    public class DeviceInputCache
    {
        public static readonly TimeSpan StableTime = TimeSpan.FromSeconds(1);

        private readonly Dictionary<int, bool> states = new Dictionary<int, bool>();
        private readonly Dictionary<int, DateTime> changes = new Dictionary<int, DateTime>();

        /// <summary>
        /// Takes a report of the active inputs; an input whose state differs from the one last
        /// reported, or from the one shown, changes now.
        /// </summary>
        public void AddInputs(int[] activeInputs, int[] allInputs, int[] currentlySetInputs)
        {
            DateTime now = DateTime.Now;
            foreach (int input in allInputs)
            {
                bool active = Array.IndexOf(activeInputs, input) >= 0;
                bool last;
                bool known = states.TryGetValue(input, out last);
                bool shown = Array.IndexOf(currentlySetInputs, input + 1) >= 0;
                if ((known && last != active) || (!known && shown != active))
                {
                    changes[input] = now;
                }
                states[input] = active;
            }
        }

        /// <summary>Whether each input has held its state for StableTime.</summary>
        public Dictionary<int, bool> AreStable(int[] allInputs, int[] currentlySetInputs = null)
        {
            Dictionary<int, bool> ret = new Dictionary<int, bool>();
            DateTime now = DateTime.Now;
            foreach (int input in allInputs)
            {
                DateTime changed;
                ret[input] = !changes.TryGetValue(input, out changed) || now - changed >= StableTime;
            }
            return ret;
        }
    }
}
