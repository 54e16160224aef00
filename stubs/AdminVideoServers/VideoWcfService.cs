// Stand-in for the video WCF service (not in this repo): every folder in the recordings folder is a live publishing
// point, and every file in it named <start>-<stop>.<any> (times as yyyyMMddHHmmss) one of its recordings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Dalmevio.Development.Collections;
using Dalmevio.Video.Data;
using Dalmevio.Video.ServiceProxy;

namespace Dalmevio.Stubs.AdminVideoServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class VideoWcfService : IVideoWcfService
    {
        private readonly string recordingsFolder;

        public VideoWcfService(string recordingsFolder)
        {
            this.recordingsFolder = recordingsFolder;
        }

        public List<string> GetLivePublishingPoints()
        {
            return Directory.GetDirectories(recordingsFolder).Select(Path.GetFileName).OrderBy(n => n).ToList();
        }

        public Recorder GetAvailableRecordings(string publishingPoint)
        {
            string folder = Path.Combine(recordingsFolder, publishingPoint);
            if (!Directory.Exists(folder))
                throw new FaultException("No publishing point " + publishingPoint);
            Recorder recorder = new Recorder { Name = publishingPoint, IsActive = true, Recordings = new ObservableList<Recording>() };
            foreach (string name in Directory.GetFiles(folder).Select(Path.GetFileNameWithoutExtension).OrderBy(n => n))
            {
                string[] times = name.Split('-');
                DateTime start, stop;
                if (times.Length == 2 && DateTime.TryParseExact(times[0], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                    && DateTime.TryParseExact(times[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out stop))
                    recorder.Recordings.Add(new Recording(start, stop));
            }
            return recorder;
        }
    }
}
