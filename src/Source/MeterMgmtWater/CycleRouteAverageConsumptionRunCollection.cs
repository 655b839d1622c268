using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// A collection of Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRun business objects.
    /// </summary>
    [Serializable]
    public class CycleRouteAverageConsumptionRunCollection : CycleRouteAverageConsumptionRunCollectionBase, ICycleRouteAverageConsumptionRunCollection
    {
        #region constructor \ destructor

        /// <summary>
        /// Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRunCollection constructor.
        /// </summary>
        public CycleRouteAverageConsumptionRunCollection()
            : base()
        {
        }

        /// <summary>
        /// Welririx.MeterManagement.Water.CycleRouteAverageConsumptionRunCollection constructor.
        /// <param name="info">System.Runtime.Serialization.SerializationInfo.</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext.</param>
        /// </summary>
        public CycleRouteAverageConsumptionRunCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion constructor \ destructor
    }
}
