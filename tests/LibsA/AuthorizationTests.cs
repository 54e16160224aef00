using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Dalmevio.Combo.Authorization.Shared;
using Dalmevio.Combo.Authorization.Shared.Data;
using Xunit;

namespace Dalmevio.Tests.LibsA
{
    public class AuthorizationTests
    {
        [Fact]
        public void MergesRightsWithDenialWinningAndFallsBackToTheCatalogue()
        {
            var rights = new EffectiveAuthorizationData(AuthorizationActors.User, 7);
            rights.UnionWith(new HashSet<PrivilegeActions> { PrivilegeActions.View, PrivilegeActions.Execute }, new HashSet<PrivilegeActions>(), 10, PrivilegeCodes.Privilege_Report_Driver);
            rights.UnionWith(new HashSet<PrivilegeActions>(), new HashSet<PrivilegeActions> { PrivilegeActions.View }, 3, PrivilegeCodes.Privilege_Report_Driver);
            rights.UnionWith(new HashSet<PrivilegeActions> { PrivilegeActions.View }, new HashSet<PrivilegeActions>(), 5, PrivilegeCodes.Privilege_Report_Driver);

            Assert.False(rights.IsAuthorized(PrivilegeCodes.Privilege_Report_Driver, PrivilegeActions.View));
            Assert.True(rights.IsAuthorized(PrivilegeCodes.Privilege_Report_Driver, PrivilegeActions.Execute));
            Assert.Equal(3, rights.GetEffectiveAuthorizationDataItem(PrivilegeCodes.Privilege_Report_Driver).Param1);

            // Codes never granted come from the system defaults.
            Assert.True(rights.IsAuthorized(PrivilegeCodes.Privilege_Report_Summary, PrivilegeActions.View));
            Assert.False(rights.IsAuthorized(PrivilegeCodes.Privilege_Report_Summary, PrivilegeActions.Execute));
            Assert.True(rights.IsAuthorized(PrivilegeCodes.Privilege_ClientModule_Online, PrivilegeActions.Execute));
        }

        [Fact]
        public void RightsSurviveADataContractRoundTripAndMergeAgain()
        {
            var rights = new EffectiveAuthorizationData(AuthorizationActors.Company, 2);
            rights.UnionWith(new HashSet<PrivilegeActions> { PrivilegeActions.Create }, new HashSet<PrivilegeActions> { PrivilegeActions.Delete }, 4, PrivilegeCodes.Privilege_Report_Trace);

            var serializer = new DataContractSerializer(typeof(EffectiveAuthorizationData));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, rights);
            stream.Position = 0;
            var copy = (EffectiveAuthorizationData)serializer.ReadObject(stream);

            Assert.Equal(AuthorizationActors.Company, copy.AuthorizationActor);
            Assert.True(copy.IsAuthorized(PrivilegeCodes.Privilege_Report_Trace, PrivilegeActions.Create));
            copy.UnionWith(new HashSet<PrivilegeActions> { PrivilegeActions.Delete, PrivilegeActions.View }, new HashSet<PrivilegeActions>(), 9, PrivilegeCodes.Privilege_Report_Trace);
            Assert.True(copy.IsAuthorized(PrivilegeCodes.Privilege_Report_Trace, PrivilegeActions.View));
            Assert.False(copy.IsAuthorized(PrivilegeCodes.Privilege_Report_Trace, PrivilegeActions.Delete));
            Assert.Equal(4, copy.GetEffectiveAuthorizationDataItem(PrivilegeCodes.Privilege_Report_Trace).Param1);
        }
    }
}
