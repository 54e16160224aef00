using System;
using System.Collections.Generic;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.Schedule.Types;
using Dalmevio.Map.Tools;
using Xunit;

namespace Dalmevio.Tests.ScheduleMap
{
    public class ScheduleTypesTests
    {
        static ScheduleItemCondition Make(ScheduleItemConditionTypes type, string parameter, RuleActions action = RuleActions.Alarm)
        {
            return ScheduleItemConditionFactory.CreateScheduleItemCondition(
                new DbScheduleItemConditionData { ConditionType = type, Parameter = parameter, ConditionAction = action });
        }

        static ScheduleItem Item()
        {
            ScheduleItem item = new ScheduleItem(new ComboPoint { PointId = 7 });
            foreach (ScheduleItemConditionTypes t in new[] { ScheduleItemConditionTypes.Arrival, ScheduleItemConditionTypes.Departure })
            {
                ScheduleItemCondition c = Make(t, null);
                c.EventCollection = new ScheduleItemConditionEventCollection(new List<ScheduleItemConditionEvent>());
                item.ScheduleItemConditions.Add(c);
            }
            return item;
        }

        [Fact]
        public void FactoryBuildsEachConditionKindFromDbData()
        {
            var expected = new Dictionary<ScheduleItemConditionTypes, Type> {
                { ScheduleItemConditionTypes.None, typeof(NoneScheduleItemCondition) },
                { ScheduleItemConditionTypes.Arrival, typeof(ArrivalScheduleItemCondition) },
                { ScheduleItemConditionTypes.Departure, typeof(DepartureScheduleItemCondition) },
                { ScheduleItemConditionTypes.StopTime, typeof(StopTimeScheduleItemCondition) },
                { ScheduleItemConditionTypes.Corridor, typeof(CorridorScheduleItemCondition) },
                { ScheduleItemConditionTypes.Speed, typeof(SpeedScheduleItemCondition) },
                { ScheduleItemConditionTypes.Rotation, typeof(RotationScheduleItemCondition) },
                { ScheduleItemConditionTypes.Temperature, typeof(TemperatureScheduleItemCondition) },
                { ScheduleItemConditionTypes.SensorBin, typeof(SensorBinScheduleItemCondition) } };
            foreach (var kv in expected)
            {
                ScheduleItemCondition c = Make(kv.Key, null);
                Assert.IsType(kv.Value, c);
                Assert.Equal(kv.Key, c.ConditionType);
            }
            var speed = (SpeedScheduleItemCondition)Make(ScheduleItemConditionTypes.Speed, "10;80;", RuleActions.Warning);
            Assert.Equal(10f, speed.MinValue);
            Assert.Equal(80f, speed.MaxValue);
            Assert.Equal(RuleActions.Warning, speed.ConditionAction);
            Assert.Equal(ScheduleItemConditionGeoValidity.Route, Make(ScheduleItemConditionTypes.Corridor, "").GeoValidity);
            Assert.Equal(ScheduleItemConditionGeoValidity.Station, Make(ScheduleItemConditionTypes.Arrival, null).GeoValidity);

            ScheduleItem item = Item();
            item.ScheduleItemConditions.Add(speed);
            Assert.Equal(7, item.PointId);
            Assert.Same(speed, item.SpeedScheduleItemCondition);
            Assert.Null(item.CorridorScheduleItemCondition);
        }

        [Fact]
        public void EachConditionKindChecksARecord()
        {
            var rec = new DbRecData { GpsSpeed = 90, SensorRota = 50, SensorTemp1 = -30, SensorBin = 0x0100 };
            Assert.True(Make(ScheduleItemConditionTypes.Speed, "10;80;").Check(rec));
            Assert.False(Make(ScheduleItemConditionTypes.Rotation, "0;50;").Check(rec));
            Assert.True(Make(ScheduleItemConditionTypes.Temperature, "-25;5;").Check(rec));
            Assert.False(Make(ScheduleItemConditionTypes.StopTime, "0;600;").Check(rec));
            Assert.True(Make(ScheduleItemConditionTypes.SensorBin, "00010000").Check(rec));
            Assert.False(Make(ScheduleItemConditionTypes.SensorBin, "01000000").Check(rec));
            foreach (var t in new[] { ScheduleItemConditionTypes.Arrival, ScheduleItemConditionTypes.Departure, ScheduleItemConditionTypes.None })
                Assert.False(Make(t, null).Check(rec));
        }

        [Fact]
        public void CorridorIsViolatedOutsideItsBandAndWithoutCorridors()
        {
            // A 50 m wide corridor along latitude 50 N from 14.00 E to 14.01 E, and a second one far away.
            var c = (CorridorScheduleItemCondition)Make(ScheduleItemConditionTypes.Corridor,
                "50:14000000,50000000,14010000,50000000|20:15000000,49000000,15000000,49100000");
            Assert.Equal(2, c.CorridorCollection.Corridors.Count);
            Assert.Equal("50:14000000,50000000,14010000,50000000|20:15000000,49000000,15000000,49100000", c.CorridorCollection.AsString());
            var rec = new DbRecData { GpsLongitude = 14005000, GpsLatitude = 50000200, GpsAccuracy = 5 };   // ~22 m off the axis
            Assert.False(c.Check(rec));
            rec.GpsLatitude = 50001000;                                                                       // ~111 m off the axis
            Assert.True(c.Check(rec));
            rec.GpsAccuracy = 100;                                                                            // the circle reaches the band
            Assert.False(c.Check(rec));
            rec.GpsLongitude = 14020000;                                                                      // east of its end
            Assert.True(c.Check(rec));
            Assert.True(Make(ScheduleItemConditionTypes.Corridor, "").Check(rec));

            c.CorridorCollection = new CorridorCollection("30:14020000,50001000");
            Assert.Equal("30:14020000,50001000", c.Parameter);
            Assert.False(c.Check(rec));
        }

        [Fact]
        public void SensorMaskIsKeptAsReversedHexForAnyLength()
        {
            var c = (SensorBinScheduleItemCondition)Make(ScheduleItemConditionTypes.SensorBin, "00000000");
            c.SensorMask = 0x1234;
            Assert.Equal("34120000", c.Parameter);
            c.SensorMask = 0x123456789;
            Assert.Equal("8967452301", c.Parameter);
            Assert.Equal(0x123456789, ((SensorBinScheduleItemCondition)Make(ScheduleItemConditionTypes.SensorBin, c.Parameter)).SensorMask);
            Assert.Equal(0, ((SensorBinScheduleItemCondition)Make(ScheduleItemConditionTypes.SensorBin, "123")).SensorMask);
        }

        [Fact]
        public void ArrivalAndDepartureQueriesReadTheirEvents()
        {
            ScheduleItem item = Item();
            Assert.True(item.IsFuture);
            Assert.Null(item.CurrentInfoArrivalEvent);
            var missing = new ScheduleItemConditionEvent(ScheduleItemConditionEventTypes.Missing, null);
            var onTime = new ScheduleItemConditionEvent(ScheduleItemConditionEventTypes.OnTime, new DateTime(2024, 5, 1, 8, 0, 0));
            item.AddArrivalEvent(missing);
            item.AddArrivalEvent(onTime);
            item.AddDepartureEvent(new ScheduleItemConditionEvent(ScheduleItemConditionEventTypes.Skipped, null));

            Assert.False(item.IsFuture);
            Assert.True(item.IsArrived());
            Assert.True(item.IsArrivalOnTime());
            Assert.False(item.IsArrivalEarly());
            Assert.True(item.IsArrivalMissing());
            Assert.Same(onTime, item.CurrentInfoArrivalEvent);
            Assert.Same(onTime, item.ActuallArrivalEvent);
            Assert.Same(missing, item.GetArrivalEvent(ScheduleItemConditionEventTypes.Missing));
            Assert.Equal(new[] { onTime }, item.GetArrivalEvents(new HashSet<ScheduleItemConditionEventTypes> { ScheduleItemConditionEventTypes.OnTime }).ScheduleItemConditionEvents);

            Assert.False(item.IsDepartured());
            Assert.True(item.IsDepartureSkipped());
            Assert.False(item.IsDepartureMissing());
            Assert.Equal(ScheduleItemConditionEventTypes.Skipped, item.CurrentInfoDepartureEvent.ScheduleItemConditionEventType);
            Assert.Null(item.ActuallDepartureEvent);
            item.AddDepartureEvent(new ScheduleItemConditionEvent(ScheduleItemConditionEventTypes.Early, null));
            Assert.True(item.IsDepartureEarly());
            Assert.True(item.IsDepartured());
        }

        [Fact]
        public void ItemIsValidWithAStationAreaAndPlannedDates()
        {
            ScheduleItem item = Item();
            item.Dates.ArrivalDate = new DateTime(2024, 5, 1, 10, 0, 0);
            item.Dates.DepartureDate = item.Dates.ArrivalDate;
            item.Station.MapStruct = new MapPoint(14000000, 50000000);
            Assert.False(item.IsValid());
            item.Dates.TravelTimeToNextItem = TimeSpan.FromMinutes(30);
            Assert.True(item.IsValid());
            item.Station.MapStruct = null;
            Assert.False(item.IsValid());

            // Without a planned arrival it is due the previous item's travel time after the previous departure.
            var next = new ScheduleItem();
            DatePeriod arrival = next.GetArrivalDatePeriod(new DateTime(2024, 5, 1, 10, 5, 0), item.Dates);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 35, 0), arrival.To);
            Assert.Null(next.GetDepartureDatePeriod(null, item.Dates));
        }

        [Fact]
        public void ModifyRecordStateFlagsActionAndConditionType()
        {
            var rec = new DbRecData();
            Make(ScheduleItemConditionTypes.Speed, "0;1;", RuleActions.Alarm).ModifyRecordState(rec);
            Assert.Equal(RecStateFeatures.InfoBit1 | RecStateFeatures.SensorDigital2, rec.RecState);
            rec = new DbRecData();
            Make(ScheduleItemConditionTypes.Arrival, null, RuleActions.Warning).ModifyRecordState(rec);
            Make(ScheduleItemConditionTypes.StopTime, "0;1;", RuleActions.Warning).ModifyRecordState(rec);
            Assert.Equal(RecStateFeatures.InfoBit2 | RecStateFeatures.SensorState2, rec.RecState);
            rec = new DbRecData();
            Make(ScheduleItemConditionTypes.Corridor, "", RuleActions.Note).ModifyRecordState(rec);
            Assert.Equal((RecStateFeatures)0, rec.RecState);
        }
    }
}
