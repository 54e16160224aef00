// Stand-in for the Tachograph WCF service (not in this repo): keeps uploaded tachograph files, remote sessions with
// the data sent into them, card reader states and remote logs, and answers 025's ITachographWcfService from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Dalmevio.Combo.Tachograph.Data;
using Dalmevio.Combo.Tachograph.WcfService.ServiceReference;
using Dalmevio.Combo.UserData.Data;

namespace Dalmevio.Stubs.WcfServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class TachographStandIn : ITachographWcfService
    {
        private readonly List<TachoData> files = new List<TachoData>();
        private readonly Dictionary<int, byte[]> blobs = new Dictionary<int, byte[]>();
        /// <summary>Open remote sessions: id, vehicle and the data sent into the session not yet received back.</summary>
        private readonly Dictionary<long, KeyValuePair<int, Queue<byte[]>>> sessions = new Dictionary<long, KeyValuePair<int, Queue<byte[]>>>();
        private readonly Dictionary<int, CardReaderStatusData> cardReaders = new Dictionary<int, CardReaderStatusData>();
        private long lastSessionId;

        /// <summary>Remote log lines: time, vehicle, operation, severity, message.</summary>
        public List<string> Log { get; } = new List<string>();

        public List<TachoData> GetAll()
        {
            return files.ToList();
        }

        public List<TachoData> GetFiltered(FilterOptions options)
        {
            return files.Where(f => options.ObjId == null || f.ObjId == options.ObjId).ToList();
        }

        public byte[] GetBlobFile(int id)
        {
            byte[] blob;
            if (!blobs.TryGetValue(id, out blob))
                throw new FaultException("No tachograph file " + id);
            return blob;
        }

        public void InsertData(int objid, string companyName, byte[] dataFile)
        {
            TachoData data = new TachoData { Id = files.Count + 1, ObjId = objid, InsertDate = DateTime.UtcNow, Size = dataFile.Length };
            files.Add(data);
            blobs[data.Id] = dataFile;
        }

        public long StartTachographSession(int objId)
        {
            sessions[++lastSessionId] = new KeyValuePair<int, Queue<byte[]>>(objId, new Queue<byte[]>());
            return lastSessionId;
        }

        public void StopTachographSession(int objId, long sessionId)
        {
            session(objId, sessionId);
            sessions.Remove(sessionId);
        }

        /// <summary>The vehicle's tachograph stands in as an echo: what is sent is what it answers.</summary>
        public int SendDataToTachograph(int objId, long sessionId, byte[] data, int timeout)
        {
            session(objId, sessionId).Enqueue(data);
            return data.Length;
        }

        public byte[] ReceiveDataFromTachograph(int objId, long sessionId, int timeout)
        {
            Queue<byte[]> queue = session(objId, sessionId);
            return queue.Count == 0 ? new byte[0] : queue.Dequeue();
        }

        /// <summary>Keeps the reader's state; with a card in it, the reader is to serve each open session of its vehicle.</summary>
        public List<CardReaderOperation> UpdateCardReaderStatus(CardReaderStatusData cardReaderStatusData)
        {
            cardReaders[cardReaderStatusData.ObjId] = cardReaderStatusData;
            if (!cardReaderStatusData.CardInserted)
                return new List<CardReaderOperation>();
            return sessions.Where(s => s.Value.Key == cardReaderStatusData.ObjId)
                .Select(s => new CardReaderOperation { SessionId = s.Key }).ToList();
        }

        public void RemoteLog(int objId, string operation, string severity, string message)
        {
            RemoteLogWithTime(objId, operation, severity, message, DateTime.UtcNow);
        }

        public void RemoteLogWithTime(int objId, string operation, string severity, string message, DateTime time)
        {
            Log.Add(string.Join("\t", time.ToString("u"), objId, operation, severity, message));
            Console.WriteLine("tachograph log: " + Log.Last());
        }

        /// <summary>A report of a vehicle's files uploaded in the period.</summary>
        public string GetTachoApiReport(int id, DateTime startTime, DateTime stopTime, string reportType)
        {
            List<TachoData> inPeriod = files.Where(f => f.ObjId == id && f.InsertDate >= startTime && f.InsertDate <= stopTime).ToList();
            return string.Format("{0} report of vehicle {1}: {2} files, {3} bytes", reportType, id, inPeriod.Count, inPeriod.Sum(f => f.Size));
        }

        /// <summary>The driver's card was read last at the latest file before the time (a driver is the card reader's vehicle here).</summary>
        public string GetTachoApiAdvice(int driverId, DateTime stopTime)
        {
            TachoData last = files.Where(f => f.ObjId == driverId && f.InsertDate <= stopTime).OrderBy(f => f.InsertDate).LastOrDefault();
            return last == null ? "No data of driver " + driverId + ": download the card" : "Last data of driver " + driverId + ": " + last.InsertDate.ToString("u");
        }

        /// <summary>The warnings and errors logged for the driver's vehicle before the time.</summary>
        public string GetTachoApiInfringements(int driverId, DateTime stopTime)
        {
            return string.Join(Environment.NewLine, Log.Where(l => l.Split('\t')[1] == driverId.ToString() && l.Split('\t')[3] != "Info"
                && DateTime.Parse(l.Split('\t')[0]).ToUniversalTime() <= stopTime.ToUniversalTime()));
        }

        private Queue<byte[]> session(int objId, long sessionId)
        {
            KeyValuePair<int, Queue<byte[]>> open;
            if (!sessions.TryGetValue(sessionId, out open) || open.Key != objId)
                throw new FaultException("No open session " + sessionId + " of vehicle " + objId);
            return open.Value;
        }
    }
}
