using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Dalmevio.Development.Collections;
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

        // As the main plug-in's list handler reads the events: old items leave the map and lose their state, new ones join.
        [Fact]
        public void ObservableListClearNamesTheRemovedItemsAndSortMovesNoneOutOrIn()
        {
            var list = new ObservableList<string>();
            var onMap = new List<string>();
            int left = 0;
            list.CollectionChanged += (s, e) =>
            {
                foreach (string item in e.OldItems ?? new string[0]) { onMap.Remove(item); left++; }
                foreach (string item in e.NewItems ?? new string[0]) onMap.Add(item);
            };
            list.AddRange(new[] { "c", "a", "b" });

            list.Sort((x, y) => string.CompareOrdinal(x, y));
            Assert.Equal(new[] { "a", "b", "c" }, list.ToArray());
            Assert.Equal(0, left);
            Assert.Equal(3, onMap.Count);

            list.Clear();
            Assert.Empty(list);
            Assert.Empty(onMap);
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
