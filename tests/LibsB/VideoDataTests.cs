using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Dalmevio.Video.Data;
using Xunit;

namespace Dalmevio.Tests.LibsB
{
    public class VideoDataTests
    {
        [Fact]
        public void PlaylistTotalTimeSkipsFirstOffset()
        {
            var p = new Playlist();
            Assert.Equal(0, p.TotalTime);
            p.Elements.Add(new PlaylistElement("rtsp://127.0.0.1/a", 4, 10));
            p.Elements.Add(new PlaylistElement("rtsp://127.0.0.1/b", 3, 20));
            p.ActualElement = 1;
            Assert.Equal(26, p.TotalTime);
            Assert.Equal("rtsp://127.0.0.1/b", p.Elements[p.ActualElement].Url);
        }

        [Fact]
        public void RecorderReportsChangesAndKeepsRecordingsOverTheWire()
        {
            var r = new Recorder();
            var changed = new List<string>();
            r.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            int added = 0;
            r.Recordings.CollectionChanged += (s, e) => added++;
            r.Name = "Gate";
            r.Name = "Gate";
            r.IsActive = true;
            r.Recordings.Add(new Recording(new DateTime(2024, 5, 6, 8, 0, 0), new DateTime(2024, 5, 6, 9, 0, 0)));
            Assert.Equal(new[] { "Name", "IsActive" }, changed);
            Assert.Equal(1, added);

            var dcs = new DataContractSerializer(typeof(Recorder));
            var ms = new MemoryStream();
            dcs.WriteObject(ms, r);
            ms.Position = 0;
            var back = (Recorder)dcs.ReadObject(ms);
            Assert.Equal("Gate", back.Name);
            Assert.Equal(new DateTime(2024, 5, 6, 9, 0, 0), back.Recordings[0].StopTime);
        }
    }
}
