using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// [Serializable] and the SerializationInfo constructor let the workflow store and restore this
	/// component.
	/// </summary>
	[Serializable]
	public class RouteSetup : RouteSetupBase, IRouteSetup
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public RouteSetup() : base()
		{
		}

		/// <summary>
		/// Initializing constructor using a serialization information stored in the WorkFlow.
		/// </summary>
		/// <param name="info">System.Runtime.Serialization.SerializationInfo</param>
		/// <param name="context">System.Runtime.Serialization.StreamingContext</param>
		///<exclude/>
		public RouteSetup(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// Obsolete
		/// </summary>
		/// <returns>
		/// A Result indicating success if the record was successfully added to the database; error information
		/// is supplied when the Result is not success.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddRouteSetup()
		{
			// The obsolete name still runs inside the transaction that Add opens.
			return Add();
		}

		/// <summary>
		/// Obsolete
		/// </summary>
		/// <returns>
		/// A Result indicating success if the record was successfully updated to the database; error information
		/// is supplied when the Result is not success.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRouteSetup()
		{
			return Update();
		}

		/// <summary>
		/// Loads the route setup row whose key is 1.
		/// </summary>
		/// 
		/// <returns>
		/// A Result indicating success if the record was successfully loaded from the database; error information
		/// is supplied when the Result is not success.
		/// </returns>
		public Result LoadRouteSetup()
		{
			Result result = Result.Success;

			DBOperativeCollection oOperatives = new DBOperativeCollection();
			// Only the row whose key is 1 is requested, so this setup is treated as a single
			// record.
			oOperatives.Add(new IDOperativeByCommonID("MeterManagement.Water", "RouteSetUp.RouteSetupKey", ComparisonOperator.Equal, 1));
			result += Load(oOperatives);

			return result;
		}

		/// <summary>
		/// Inserts the existing component into the database.
		/// </summary>
		/// 
		/// <returns>
		/// A Result indicating success if the record was successfully added to the database; error information
		/// is supplied when the Result is not success.
		/// </returns>
		public override Result Add() 
		{
			var result = Result.Success;
			// The same name is passed to begin, commit and roll back so that the three calls pair
			// with one another.
			string transaction = "AddRouteSetup";

			result = BeginTransaction(transaction);
			
			// If the transaction cannot start, nothing is written or rolled back, and the error
			// from the begin is returned.
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit result replaces the result, so a failed commit is
						// what the caller sees.
						result = CommitTransaction(transaction);
					}
					else
					{
						// += keeps the error from AddInternal and appends any rollback error
						// instead of replacing it.
						result += RollBackTransaction(transaction);
					}
				}
				catch (Exception e)
				{
					// The rollback runs before the exception is recorded. Error 2031 marks an
					// exception during Add, as 2032 and 2033 do for Update and Delete.
					result += RollBackTransaction(transaction);
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Updates the component in the database.
		/// </summary>
		/// 
		/// <returns>
		/// A Result indicating success if the record was successfully updated to the database; error information
		/// is supplied when the Result is not success.
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;
			
			string transaction = "UpdateRouteSetup";
			// This follows the same begin, commit and rollback order as Add; the notes there apply
			// here too.
			result = BeginTransaction(transaction);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(transaction);
					}
					else
					{
						result += RollBackTransaction(transaction);
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction(transaction);
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			
			return result; 
		}

		/// <summary>
		/// Deletes the row that is represented by the component from the database.
		/// </summary>
		/// 
		/// <returns>
		/// A Result indicating success if the record was successfully deleted from the database; error information
		/// is supplied when the Result is not success.
		/// </returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			string transaction = "DeleteRouteSetup";
			result = BeginTransaction(transaction);
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(transaction);
					}
					else
					{
						result += RollBackTransaction(transaction);
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction(transaction);
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result; 
		}
	}
}
