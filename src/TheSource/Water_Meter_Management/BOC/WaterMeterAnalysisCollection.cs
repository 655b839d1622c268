/*
 * A serializable water meter analysis collection whose behaviour, including its WaterMeterAnalysis
 * table key and default values, comes entirely from WaterMeterAnalysisCollectionBase.
 */
namespace Welririx.MeterManagement.Water
{
using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;

	[Serializable()]
	public class WaterMeterAnalysisCollection : WaterMeterAnalysisCollectionBase, IWaterMeterAnalysisCollection
	{

		public WaterMeterAnalysisCollection() : base()
		{
		}

		/// <summary>
		/// The base constructor sets the table name, key column and defaults again after
		/// deserialization.
		/// </summary>
		public WaterMeterAnalysisCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
