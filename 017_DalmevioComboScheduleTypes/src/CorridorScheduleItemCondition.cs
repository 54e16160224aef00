/*
 * Route condition that keeps a corridor collection, stores it in Parameter through AsString, and
 * keeps a spatial index built from it. Construction decodes Parameter and then builds the index,
 * and the setter re-encodes Parameter and rebuilds the index, so the index matches the collection
 * after either one. Check places a circle at the GPS position with the accuracy as radius. It
 * returns false when that circle touches a corridor and true otherwise, including when there are
 * no corridors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.ComboType;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.Schedule.Types
{

	[Serializable]
	[DataContract]
	public class CorridorScheduleItemCondition : ScheduleItemCondition
	{
		CorridorCollection corridorCollection;

		SpatialCorridorCollection spatialCorridorCollection;

		/// <summary>
		/// The getter decodes lazily when the field is null; the setter encodes before it rebuilds.
		/// </summary>
		public CorridorCollection CorridorCollection {
			get {
				if (corridorCollection == null) {
					DecodeParameter();
				}
				return this.corridorCollection;
			}
			set {
				corridorCollection = value;
				EncodeParameter();
				RebuildRTree();
			}
		}
		
		/// <summary>
		/// A fresh index is built on every call, and ReorganizeTree runs even when it is empty.
		/// </summary>
		private void RebuildRTree() {
			this.spatialCorridorCollection = new SpatialCorridorCollection();
			if (corridorCollection != null) {
				this.spatialCorridorCollection.AddCorridors((List<Corridor>) corridorCollection.Corridors);
			}
			this.spatialCorridorCollection.ReorganizeTree();
		}

		protected override void EncodeParameter() {
			this.Parameter = corridorCollection.AsString();
		}

		protected override void DecodeParameter() {		
			if (!String.IsNullOrEmpty(this.Parameter)) { 
				corridorCollection = new CorridorCollection(Parameter);
			}
		}

		public CorridorScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) {
			GeoValidity = ScheduleItemConditionGeoValidity.Route;
			DecodeParameter();
			// This must follow DecodeParameter because the rebuild reads the decoded collection.
			RebuildRTree();
		}

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.Corridor;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			// The cast drops the fraction, so an accuracy of 12.7 gives a radius of 12.
			Dictionary<Corridor, float> corridors = spatialCorridorCollection.GetInteractingCorridors(new MapCircle(new MapPoint(dbRecData.GpsLongitude, dbRecData.GpsLatitude), (int) dbRecData.GpsAccuracy));
			if (spatialCorridorCollection.Count > 0 && corridors.Count > 0) {
				return false;
			}
			return true;
		}

	}

}
