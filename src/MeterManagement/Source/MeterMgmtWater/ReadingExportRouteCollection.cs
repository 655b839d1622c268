/*
 * Concrete collection of reading export routes that adds nothing to its base class beyond a
 * default and a deserialization constructor.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
    [Serializable]
    public class ReadingExportRouteCollection : ReadingExportRouteCollectionBase, IReadingExportRouteCollection
	{
		#region Constructors

		public ReadingExportRouteCollection() : base()
		{
		}
        public ReadingExportRouteCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		#endregion
    }
}
