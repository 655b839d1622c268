using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <para>The Instruction Code business object.</para>
	/// </summary>
	/// <remarks />
	[Serializable]
	public class InstructionCode : InstructionCodeBase, IInstructionCode
	{
		#region Constants
		private const string AddSavePoint = "AddInstructionCode";
		private const string UpdateSavePoint = "UpdateInstructionCode";
		private const string DeleteSavePoint = "DeleteInstructionCode";
		#endregion

		#region Constructors
		/// <summary>
		/// The no-arg constructor
		/// </summary>
		public InstructionCode()
			: base()
		{
		}

		/// <summary>
		/// A constructor used when cloning this instance of Instruction Code.
		/// </summary>
		public InstructionCode(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		
		#region AddInternal
		
		/// <summary>
		/// Adds the Instruction Code to the underlying data store within a transaction.
		/// </summary>
		/// <returns> A <see cref="Welririx.Core.Result" /> object </returns>
		public override Result Add()
		{
			// Wraps AddInternal in the AddSavePoint transaction. It commits on success and rolls
			// back on a failed result or an exception, which is reported as error 2031. If
			// BeginTransaction fails, nothing runs and its result is returned.
			Result rslt = Result.Success;
			rslt = BeginTransaction( AddSavePoint );
			if( rslt.IsSuccess )
			{
				try
				{
					rslt = AddInternal();
					if( rslt.IsSuccess )
					{
						// The commit result replaces the internal result, so a failed commit is
						// what the caller sees.
						rslt = CommitTransaction( AddSavePoint );
					}
					else
					{
						// Keeps the failure and adds the rollback outcome to it.
						rslt = rslt.Add( RollBackTransaction( AddSavePoint ) );
					}
				}
				catch( Exception oEx )
				{
					rslt = rslt.Add( RollBackTransaction( AddSavePoint ) );
					rslt = rslt.Add( new Result( 2031, ResultSeverity.Error, oEx ) );
				}
			}
			return rslt;
		}
		#endregion

		#region UpdateInternal
		
		/// <summary>
		/// Updates the Instruction Code in the underlying data store within a transaction.  This method should only be called on a Instruction Code that already exists.
		/// </summary>
		/// <returns> A <see cref="Welririx.Core.Result" /> object </returns>
		public override Result Update()
		{
			// Follows the same pattern as Add with UpdateSavePoint, and exceptions are reported as
			// error 2032.
			Result rslt = Result.Success;
			rslt = BeginTransaction( UpdateSavePoint );
			if( rslt.IsSuccess )
			{
				try
				{
					rslt = UpdateInternal();
					if( rslt.IsSuccess )
					{
						rslt = CommitTransaction( UpdateSavePoint );
					}
					else
					{
						rslt = rslt.Add( RollBackTransaction( UpdateSavePoint ) );
					}
				}
				catch( Exception oEx )
				{
					rslt = rslt.Add( RollBackTransaction( UpdateSavePoint ) );
					rslt = rslt.Add( new Result( 2032, ResultSeverity.Error, oEx ) );
				}
			}
			return rslt;
		}
		#endregion

		#region DeleteInternal
		
		/// <summary>
		/// Deletes the Instruction Code from the underlying data store.
		/// </summary>
		/// <returns> A <see cref="Welririx.Core.Result" /> object </returns>
		public override Result Delete()
		{
			// Follows the same pattern with DeleteSavePoint, and exceptions are reported as error
			// 2033.
			Result rslt = Result.Success;
			rslt = BeginTransaction( DeleteSavePoint );
			if( rslt.IsSuccess )
			{
				try
				{
					rslt = DeleteInternal();
					if( rslt.IsSuccess )
					{
						rslt = CommitTransaction( DeleteSavePoint );
					}
					else
					{
						rslt = rslt.Add( RollBackTransaction( DeleteSavePoint ) );
					}
				}
				catch( Exception oEx )
				{
					rslt = rslt.Add( RollBackTransaction( DeleteSavePoint ) );
					rslt = rslt.Add( new Result( 2033, ResultSeverity.Error, oEx ) );
				}
			}
			return rslt;
		}
		#endregion
	}
}
