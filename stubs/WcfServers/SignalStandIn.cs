// Stand-in for the Signal WCF service (not in this repo): keeps signal types per company and the default ones,
// and answers 007's ISignalWcfService from them.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Dalmevio.Combo.Signal.Data;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService;
using Dalmevio.Development.Services.FaultDetails;

namespace Dalmevio.Stubs.WcfServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SignalStandIn : ISignalWcfService
    {
        private readonly List<SignalTypeData> signalTypes;

        public SignalStandIn(IEnumerable<SignalTypeData> signalTypes)
        {
            this.signalTypes = signalTypes.ToList();
        }

        /// <summary>
        /// The types of a company (the default types for none); merged: the default types too, unless the company has
        /// its own type of the same Id. A company that has no types of its own is unknown: a sender fault.
        /// </summary>
        public List<SignalTypeData> GetSignalTypeDataList(int? companyId, bool mergeWithDefault)
        {
            List<SignalTypeData> own = signalTypes.Where(t => t.CompanyId == companyId).ToList();
            if (companyId.HasValue && own.Count == 0)
            {
                throw new FaultException<SenderFaultDetail>(new SenderFaultDetail(new KeyNotFoundException("Unknown company " + companyId)),
                    "Unknown company " + companyId, new FaultCode("SenderFaultDetail"));
            }
            if (mergeWithDefault && companyId.HasValue)
            {
                own.AddRange(signalTypes.Where(t => t.CompanyId == null && !own.Any(o => o.Id == t.Id)));
            }
            return own.OrderBy(t => t.Id).ToList();
        }
    }
}
