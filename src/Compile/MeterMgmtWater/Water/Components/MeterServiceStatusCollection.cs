/*
 * Makes the meter service status collection a concrete, serializable type that adds nothing of its
 * own to its base.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Logging;


namespace Welririx.MeterManagement.Water
{
	[Serializable]
	public class MeterServiceStatusCollection : MeterServiceStatusCollectionBase, IMeterServiceStatusCollection
	{

		#region Constructors
		public MeterServiceStatusCollection()
		{
		}

		/// <summary>
		/// Used when deserializing; after passing the data on, the base sets the table name, key
		/// column and default values again.
		/// </summary>
		public MeterServiceStatusCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
