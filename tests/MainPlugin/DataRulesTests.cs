using Dalmevio.Combo.ClientData.Command;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.UserData;
using Xunit;

namespace Dalmevio.Tests.MainPlugin
{
    /// <summary>Rules the plug-in's jobs rest on: which commands may be sent.</summary>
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
    }
}
