/*
 * Concrete serializable route collection that adds no members; both constructors defer to the
 * base, which maps the ROUTE table and sets defaults.
 */
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;

namespace Welririx.MeterManagement.Water {

	[Serializable]
	public class RouteCollection : Water.RouteCollectionBase, IRouteCollection, IRouteCollectionBase {

		#region Constructors
		public RouteCollection() : base() {
		}

		/// <summary>
		/// Used for deserialization.
		/// </summary>
		public RouteCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion
	}
}
