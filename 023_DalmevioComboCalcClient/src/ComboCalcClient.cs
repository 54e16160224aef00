/*
 * Runs a local track calculation for one object from its raw records, copies the calculated record
 * fields back into the caller's rows, and separately resolves position names for start/stop
 * map-point pairs. CalcObj sorts the records and folds shipment-item and alt-taxi split records
 * into one latest record per shipment item, removing them from the working list and forcing a
 * track split on their main records. It then resets the calculated fields, geo-decodes positions
 * and runs ComboCalcAlgorithm. The resulting tracks are numbered after the given track and their
 * fuel totals scaled. Both public methods share geoDecodeRecList, which stamps navigation settings
 * on each record and logs decoding failures instead of throwing them.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.Calc.Data;
using Dalmevio.Combo.Calc.Core.Algorithms;
using Dalmevio.Map.Tools;
using Dalmevio.Combo.Device;
using Dalmevio.Development.Tools;

namespace Dalmevio.Combo.Calc.Client
{
	public class ComboCalcClient
	{
        private static readonly ILog log = LogManager.GetLogger(typeof(ComboCalcClient));
        public List<TrackDataRow> CalcObj(TrackDataRow track, List<RecRow> recs, ObjData objData, ObjAdditionalData objAdditionalData, NavServerType navServerType, LibNavClient libNavClient, bool isCalcFuelOn, DateTime? stopTime)
        {
            // Sortow

            recs.Sort((r1, r2) => r1.RecId.CompareTo(r2.RecId));

            // Konwersja na obiekty algorytmu i czyszczonie poprzednich wartosci wyliczonych

            ApplicationData.Instance.DaysToRecalc = 100 * 365;
            // Both limits are written to the shared ApplicationData instance (36500 days), so the
            // values stay in effect after this call returns.
            ApplicationData.Instance.MaxRecAgeInDays = ApplicationData.Instance.DaysToRecalc;

            #region Obsługa Shipment Item Realization Records
            // Consolidate Shipment Item Realization Records
            var recList = recs
                .Select(r => new DbCalcRecData(r))
                .ToList();

            // Consolidate Shipment Item Realization Records and Alt Taxi Split Records

            Dictionary<int, DbCalcRecData> shipmentItemToRec = new Dictionary<int, DbCalcRecData>();

            // Nie potrzeba zmiany kolejnosci sortowania, poniewaz powinno sie specjalnie kalkulowac tylko nowe rekordy

            for (int i = 0; i < recList.Count; i++)
            {
                // Every record matching either flag leaves recList here, including the one kept
                // per shipment item, so none of them reach the algorithm.
                if (recList[i].IsShipmentItemRealization || recList[i].IsAltTaxiRentRecThatRequiresSplit)
                {
                    // Realization records and alt-taxi split records share one key space: their
                    // shipment item id.
                    int shipmentItemId = recList[i].IsShipmentItemRealization ? recList[i].ShipmentItemId : recList[i].AltTaxiRentRecShipmentItemId;

                    if (!shipmentItemToRec.ContainsKey(shipmentItemId))
                    {
                        shipmentItemToRec.Add(shipmentItemId, recList[i]);
                    }
                    else if (shipmentItemToRec[shipmentItemId].GpsTime < recList[i].GpsTime)
                    {
                        shipmentItemToRec[shipmentItemId] = recList[i];
                    }

                    // Decrementing i after RemoveAt makes the loop revisit slot i, which now holds
                    // the next record; without it that record would be skipped.
                    recList.RemoveAt(i);
                    --i;
                }
            }

            // Each kept record names its main record by id; the lookup searches only the records
            // left in recList.
            foreach (var shipmentItemRec in shipmentItemToRec.Values.ToList())
            {
                DbCalcRecData recToSplit = null;
                if (shipmentItemRec.IsShipmentItemRealization)
                {
                    recToSplit = recList.Where(rec => rec.RecId == shipmentItemRec.ShipmentItemRealizationRecId).FirstOrDefault();
                }
                else if (shipmentItemRec.IsAltTaxiRentRecThatRequiresSplit)
                {
                    recToSplit = recList.Where(rec => rec.RecId == shipmentItemRec.AltTaxiSplitRecId).FirstOrDefault();
                }

                // A null result means the named main record is not in the remaining list, so only
                // an error is logged and no split is forced.
                if (recToSplit == null)
                {
                    log.Error("Unable to find a main realization record for an associated shipment item record. Shipment item record id: " + shipmentItemRec.RecId.ToString());
                }
                else
                {
                    recToSplit.ForceTrackSplit = true;
                    log.Info("Split track forced for rec id: " + recToSplit.RecId.ToString());
                }
            }
            #endregion

            // A null track yields a null starting track, which is passed to both InitCalc and
            // CalcOnlineSamples.
            DbCalcTrackData trackForCalc = track != null ? new DbCalcTrackData(track) : null;

            int calcMethod = objData.CalcMethod;

            // Missing additional data means both tank sizes fall back to 0; present values are
            // cast to int.
            int fuelTank1 = objAdditionalData != null ? (int)objAdditionalData.FuelTank1 : 0;
            int fuelTank2 = objAdditionalData != null ? (int)objAdditionalData.FuelTank2 : 0;
            var calcDistMethod = ComboCalcAlgorithm.GetCalcDistMethod(objData);
            int rotaLow = objData.LowRotaValue;
            int rotaMedium = objData.MediumRotaValue;
            int rotaHigh = objData.HighRotaValue;
            bool gpsCalcMethod = ComboCalcAlgorithm.ObjHardwareToIsGps(objData.ObjHardware);
            int distMethod = objData.CalcDistMethod;
            // Fuel consumption is calculated only when the hardware configuration reports digital
            // input 1.
            bool calculateFuelCons = new ComboProperties(objData.ObjHardware).IsInputPresent(ComboProperties.HardwareConfig.digitalInput1);

            // Clears results from any earlier run so the algorithm starts from sensor values only.
            recList.ForEach(r =>
            {
                r.CalcFilling = 0;
                r.CalcDist = 0;
                r.CalcDeleted = 0;
                // Only CAN readings above 255 are used, scaled by 0.1: 12345 becomes 1234.5, while
                // 200 becomes 0.
                r.CalcOdometer = r.CanOdometer > 255 ? r.CanOdometer * 0.1 : 0;
                // The starting fuel value is the sum of both sensors, e.g. 40 + 15 = 55.
                r.CalcFuel = r.SensorFuel + r.SensorSuppFuel;
                r.CalcRecState = 0;
            });

            // Decode GPS Coordinates for recList
            geoDecodeRecList(recList, navServerType, objData.SplitEnabledMap, libNavClient, TimeSpan.FromMinutes(1));

            ComboCalcAlgorithm comboCalcAlg = new ComboCalcAlgorithm(calcMethod, fuelTank1, fuelTank2, calcDistMethod, rotaLow, rotaMedium, rotaHigh, null, gpsCalcMethod, null, distMethod, isCalcFuelOn, calculateFuelCons, objData.ObjLimitData);

            // InitCalc seeds the algorithm with the previous track before CalcOnlineSamples runs
            // over the records.
            comboCalcAlg.InitCalc(trackForCalc, null, null);

            List<DbCalcTrackData> resultList = comboCalcAlg.CalcOnlineSamples(recList, trackForCalc, stopTime);

            // New tracks continue the caller's numbering: with track id 41 they get 42, 43 and so
            // on; without a track they start at 1.
            long lastTrackId = track != null ? track.TrackId : 0;

            // Przeliczenie pol na wlasciwosci klienta
            resultList.ForEach(t => t.TrackId = ++lastTrackId);
            // Consumption totals are divided by 1000, so 2500 becomes 2.5.
            resultList.ForEach(t => t.StartTotalFuelConsumption = t.StartTotalFuelConsumption / 1000.0);
            resultList.ForEach(t => t.StopTotalFuelConsumption = t.StopTotalFuelConsumption / 1000.0);
            resultList.ForEach(t => t.IsCalculatedLocally = true);

            // Przelicz pola rekordow na wlasciwosci klienta

            Dictionary<long, DbCalcRecData> recDict = null;
            try
            {
                // ToDictionary throws on a repeated RecId; the catch logs up to ten of the most
                // repeated ids as id/count pairs, then rethrows.
                recDict = recList.ToDictionary(r => r.RecId, r => r);
            }
            catch (Exception e)
            {
                List<Tuple<long, int>> toPrint = recList.GroupBy(rec => rec.RecId).Where(g => g.Count() > 1).OrderByDescending(g => g.Count()).Select(g => new Tuple<long, int>(g.Key, g.Count())).ToList();
                log.Error("Multi reading record ids for obj id: " + objData.ObjId.ToString() + " n: " + toPrint.Count.ToString());
                string toPrintString = "";
                for (int i = 0; i < Math.Min(10, toPrint.Count); i++)
                {
                    toPrintString += toPrint[i].Item1.ToString() + "/" + toPrint[i].Item2.ToString() + ", ";
                }
                log.Error("Dict error string: " + toPrintString);
                throw e;
            }

            // The loop runs over the caller's original list, so records removed in the
            // shipment-item pass are absent from recDict and take the logging branch.
            for (int i = 0; i < recs.Count; i++)
            {
                if (recDict.ContainsKey(recs[i].RecId))
                {
                    // Writes the calculated record's values back into the caller's RecRow, using
                    // typeof(DbRecData) as the type to update.
                    ObjectUpdater.Update(typeof(DbRecData), recs[i], recDict[recs[i].RecId], null);
                }
                else
                {
                    log.Error("Rec id not marged in calc rec id: " + recs[i].RecId.ToString());
                }
            }

            // OfType keeps only elements that are TrackDataRow instances.
            return resultList.OfType<TrackDataRow>().ToList();
        }
        /// <summary>
        /// Sets the navigation server and map split setting on every record before the names are
        /// calculated, then resolves names for the whole list under one timeout.
        /// </summary>
        private void geoDecodeRecList(List<DbCalcRecData> recList, NavServerType navServerType, int splitEnabledMap, LibNavClient libNavClient, TimeSpan timeout)
        {
            recList.ForEach(r => r.NavServerType = navServerType);
            recList.ForEach(r => r.MapSplitEnabled = splitEnabledMap);

            ComboCalcPosNames comboCalcPositionNames = new ComboCalcPosNames(MapServerConstData.ConvertNavServerTypeToMapServerName(navServerType), libNavClient);

            // A decoding failure is logged and swallowed, so the callers continue with records
            // whose names were not filled in.
            try
            {
                comboCalcPositionNames.CalcRecList(recList, timeout);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }
        /// <summary>
        /// Each key gets two temporary records, taking longitude from X and latitude from Y. The
        /// result array for that key holds the start name, the start extended name, the stop name
        /// and the stop extended name.
        /// </summary>
        public Dictionary<object, string[]> DecodeTrackPosNames(Dictionary<object, KeyValuePair<MapPoint, MapPoint>> startStopMapPoints,
            ObjData objData, NavServerType navServerType, LibNavClient libNavClient, TimeSpan libNavClientTimeout)
        {
            int splitEnabledMap = objData.SplitEnabledMap;

            Dictionary<long, DbCalcRecData> dbRecs = new Dictionary<long, DbCalcRecData>();
            Dictionary<object, KeyValuePair<long, long>> keysToRecs = new Dictionary<object, KeyValuePair<long, long>>();

            // Przygotowuje listy
            int recIdCounter = 0;
            // Ids come from one counter, so the first pair gets 0 and 1, the second 2 and 3,
            // keeping every record key unique.
            foreach (var keyToPair in startStopMapPoints)
            {
                var start = new DbCalcRecData()
                {
                    RecId = recIdCounter++,
                    GpsLongitude = keyToPair.Value.Key.X,
                    GpsLatitude = keyToPair.Value.Key.Y,
                    MapSplitEnabled = splitEnabledMap,
                    NavServerType = navServerType
                };
                dbRecs.Add(start.RecId, start);

                var stop = new DbCalcRecData()
                {
                    RecId = recIdCounter++,
                    GpsLongitude = keyToPair.Value.Value.X,
                    GpsLatitude = keyToPair.Value.Value.Y,
                    MapSplitEnabled = splitEnabledMap,
                    NavServerType = navServerType
                };
                dbRecs.Add(stop.RecId, stop);

                // Stores the pair of record ids for each caller key, so the decoded names can be
                // matched back to that key after the batch call.
                keysToRecs.Add(keyToPair.Key, new KeyValuePair<long, long>(start.RecId, stop.RecId));
            }

            // All points are decoded in a single batch; dbRecs keeps references to the same
            // objects, so the names set on them are read back below.
            geoDecodeRecList(dbRecs.Values.ToList(), navServerType, splitEnabledMap, libNavClient, libNavClientTimeout);

            Dictionary<object, string[]> result = new Dictionary<object, string[]>();
            foreach (var keyToRecs in keysToRecs)
            {
                result.Add(keyToRecs.Key, new string[]
                {
                    dbRecs[keyToRecs.Value.Key].GetPositionName(),
                    dbRecs[keyToRecs.Value.Key].GetPositionNameExtended(),
                    dbRecs[keyToRecs.Value.Value].GetPositionName(),
                    dbRecs[keyToRecs.Value.Value].GetPositionNameExtended()
                });
            }

            return result;
        }
    }
}
