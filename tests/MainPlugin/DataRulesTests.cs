using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.ClientData.Command;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.UserData;
using Dalmevio.Development.Collections;
using Dalmevio.Development.Tools;
using Xunit;

namespace Dalmevio.Tests.MainPlugin
{
    /// <summary>Rules the plug-in's jobs rest on: which commands may be sent, records, list order and list updates.</summary>
    public class DataRulesTests
    {
        [Fact]
        public void CommandsFollowPrivilegesAndMedium()
        {
            ObjData withPhone = new ObjData { ObjPhone = "+48100200300" }, gsm = new ObjData { IsGsmCommand = true };
            int queryOnly = ComboPrivileges.COMBO_USER_PRV_QUERY_POSITION;

            Assert.True(ComboCommand.IsAllowedToSend(PossibleCommands.GetPosition, queryOnly, withPhone, MediumType.Gprs));
            Assert.False(ComboCommand.IsAllowedToSend(PossibleCommands.Restart, queryOnly, withPhone, MediumType.Gprs));
            Assert.True(ComboCommand.IsAllowedToSend(PossibleCommands.Restart, -1, withPhone, MediumType.Sms));
            Assert.False(ComboCommand.IsAllowedToSend(PossibleCommands.Restart, -1, new ObjData(), MediumType.Sms));
            Assert.True(ComboCommand.IsAllowedToSend(PossibleCommands.GetPosition, -1, gsm, MediumType.Gsm));
            Assert.False(ComboCommand.IsAllowedToSend(PossibleCommands.OutputOn, -1, gsm, MediumType.Gsm));
            Assert.Equal(PossibleCommands.OutputOff, ComboCommand.ToCommand(ComboCommand.ToString(PossibleCommands.OutputOff)));
        }

        [Fact]
        public void RecordTellsInputsAndMotion()
        {
            RecRow rec = new RecRow { DigitalInputs = 1 << 7, Speed = 0 };
            Assert.True(rec.IsDigitalInputActive(8));
            Assert.False(rec.IsDigitalInputActive(1));
            Assert.True(rec.IsStop);
            Assert.True(new RecRow { IsWarning = true }.HasAlarm);
        }

        [Fact]
        public void ListOrderAndUpdates()
        {
            Assert.True(StringLogicalComparer.Compare("Van 2", "van 10", true) < 0);
            List<ObjData> objs = new List<ObjData> { new ObjData { ObjName = "b" }, new ObjData { ObjName = "A" } };
            objs.Sort(new ObjDataNameComparer());
            Assert.Equal("A", objs[0].ObjName);

            ObservableList<int> observed = new ObservableList<int> { 3, 1 };
            int changes = 0;
            observed.CollectionChanged += delegate { changes++; };
            observed.AddRemoveRange(new[] { 1, 2 }, new[] { 3 });
            observed.Sort((a, b) => a.CompareTo(b));
            Assert.Equal(new[] { 1, 2 }, observed.ToArray());
            Assert.True(changes >= 2);
        }
    }
}
