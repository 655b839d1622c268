using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// A service status of a water meter (METERSERVICESTATUS).
	/// </summary>
	[Serializable]
	public class MeterServiceStatus : MeterServiceStatusBase, IMeterServiceStatus
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public MeterServiceStatus() : base()
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public MeterServiceStatus(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
