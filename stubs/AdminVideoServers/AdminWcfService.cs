// Stand-in for the admin WCF service (not in this repo): serves the objects listed in <data folder>/admin.xml and
// keeps each object's fuel calculation config in <data folder>/CalcFuelConfig.<objId>.xml.
// admin.xml: <Admin><User Login="Demo\demo" Password="demo" /><Obj ObjId="1" ObjName="Truck 1" GroupId="1" FuelTank1="200" FuelTank2="150" /></Admin>
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Dalmevio.Combo.AdminWcfServiceProxy;
using Dalmevio.Combo.UserData;

namespace Dalmevio.Stubs.AdminVideoServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class AdminWcfService : IAdminWcfService
    {
        private readonly string dataFolder;

        public AdminWcfService(string dataFolder)
        {
            this.dataFolder = dataFolder;
        }

        private XElement getObj(int objId)
        {
            XElement obj = XElement.Load(Path.Combine(dataFolder, "admin.xml")).Elements("Obj").FirstOrDefault(e => (int)e.Attribute("ObjId") == objId);
            if (obj == null)
                throw new FaultException("No object " + objId);
            return obj;
        }

        public ObjData GetObj(int objId)
        {
            XElement obj = getObj(objId);
            return new ObjData { ObjId = objId, ObjName = (string)obj.Attribute("ObjName"), GroupId = (int?)obj.Attribute("GroupId") ?? 0 };
        }

        public ObjAdditionalData GetObjAdditionalData(int objId)
        {
            XElement obj = getObj(objId);
            return new ObjAdditionalData { ObjId = objId, FuelTank1 = (double?)obj.Attribute("FuelTank1") ?? 0, FuelTank2 = (double?)obj.Attribute("FuelTank2") ?? 0 };
        }

        public string LoadCalcFuelConfig(int objId)
        {
            string path = Path.Combine(dataFolder, "CalcFuelConfig." + objId + ".xml");
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void UpdateCalcFuelConfig(int objId, string config)
        {
            getObj(objId);
            File.WriteAllText(Path.Combine(dataFolder, "CalcFuelConfig." + objId + ".xml"), config);
        }
    }
}
