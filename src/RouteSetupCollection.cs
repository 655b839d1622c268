using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <para> This component represents a collection of RouteSetup objects.
	/// For customizations, please inherit and override in the
	/// RouteSetupCollection component. </para>
	/// </summary>
	[Serializable]
	public class RouteSetupCollection : RouteSetupCollectionBase, IRouteSetupCollection
	{
		#region Constructors
        /// <summary>
		/// This constructor is used to create a new collection object.
		/// </summary>

		public RouteSetupCollection() : base()
		{
		}

		/// <summary>
		/// This constructor is used to de-serialized the collection.
		/// </summary>

		public RouteSetupCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#endregion Constructors
	}
}
