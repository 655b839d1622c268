using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <para>The InstructionCodeCollection class defines a collection of <see cref="InstructionCode" />
	/// business objects.  Each Instruction Code stores zero or more InstructionCode to the underlying data store.
	/// </para>
	/// </summary>
	[Serializable]
	public class InstructionCodeCollection : InstructionCodeCollectionBase, IInstructionCodeCollection
	{
		#region Constructors
		/// <summary>
		/// The no-arg constructor
		/// </summary>
		public InstructionCodeCollection()
		{
		}

		/// <summary>
		/// A constructor used when cloning this instance of Instruction Code.
		/// </summary>
		public InstructionCodeCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		/// <summary>
		/// <para>This method gets the list of instruction codes based on its type from the database.</para>
		/// </summary>
		/// <param name="p_enMeterInstructionTypes">A <see cref="MeterInstructionTypes" /> representing the types of the instruction code to return.</param>
		/// <returns>A <see cref="Welririx.Core.Result" />.</returns>
		public Result LoadInstructionCodes( MeterInstructionTypes p_enMeterInstructionTypes )
		{
			// Loads the instruction codes current today. A code counts when it has not expired
			// (ExpireDate after today, or no ExpireDate) and is already effective (EffectiveDate
			// on or before today). A code expiring today is excluded, and one taking effect today
			// is included.
			Result rslt = Result.Success;
			DBOperativeCollection oDBOperativeCollectionFromTable = new DBOperativeCollection();
			DBOperativeCollection oDBOperativeCollectionWhere = new DBOperativeCollection();
			DBOperativeCollection oDBOperativeCollectionNestedWhere = new DBOperativeCollection();

			// Reads from the table of the first key column.
			oDBOperativeCollectionFromTable.Add(
				new IDOperative( TablesProductFamily, this.KeyColumns[0].Table ) );

			// The two expiry tests share their own nest joined with Or, and the nest is joined to
			// the outer conditions with And. Either expiry test can then pass while the effective
			// date and type flag still apply.
			oDBOperativeCollectionNestedWhere.Add(
				new IDOperativeByCommonID( TablesProductFamily,
											   "InstructionCode.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateToday() ) );
			oDBOperativeCollectionNestedWhere.Add(
				new IDOperativeByCommonID( TablesProductFamily, "InstructionCode.ExpireDate",
											   ComparisonOperator.IsNull, "null" ) );

			oDBOperativeCollectionWhere.Add( new IDOpNestCollection( oDBOperativeCollectionNestedWhere, Concatinator.Or, Concatinator.And ) );
			oDBOperativeCollectionWhere.Add( new IDOperativeByCommonID( TablesProductFamily,
										   "InstructionCode.EffectiveDate", ComparisonOperator.LesserThanEqual, ServerApplication.GetDateToday() ) );

			// Each listed type adds one flag column that must equal "Y". Any other type adds no
			// flag filter and returns every current code.
			if (p_enMeterInstructionTypes == MeterInstructionTypes.ChangeOutMeter)
			{
				oDBOperativeCollectionWhere.Add(
					new IDOperativeByCommonID( TablesProductFamily,
										   "InstructionCode.IsChangeMeterIdentifier", ComparisonOperator.Equal, "Y" ) );
			}
			else if (p_enMeterInstructionTypes == MeterInstructionTypes.DualRegister)
			{
				oDBOperativeCollectionWhere.Add(
					new IDOperativeByCommonID( TablesProductFamily,
					   "InstructionCode.IsDualRegisterIdentifier", ComparisonOperator.Equal, "Y" ) );
			}
			else if (p_enMeterInstructionTypes == MeterInstructionTypes.HighRegister)
			{
				oDBOperativeCollectionWhere.Add(
					new IDOperativeByCommonID( TablesProductFamily,
						   "InstructionCode.IsHighRegisterIdentifier", ComparisonOperator.Equal, "Y" ) );
			}
			else if (p_enMeterInstructionTypes == MeterInstructionTypes.LowRegister)
			{
				oDBOperativeCollectionWhere.Add(
					new IDOperativeByCommonID( TablesProductFamily,
						   "InstructionCode.IsLowRegisterIdentifier", ComparisonOperator.Equal, "Y" ) );
			}
			else if (p_enMeterInstructionTypes == MeterInstructionTypes.NewMeter)
			{
				oDBOperativeCollectionWhere.Add(
					new IDOperativeByCommonID( TablesProductFamily,
						   "InstructionCode.IsNewMeterIdentifier", ComparisonOperator.Equal, "Y" ) );
			}
			else if (p_enMeterInstructionTypes == MeterInstructionTypes.SkipRecord)
			{
				oDBOperativeCollectionWhere.Add(
					new IDOperativeByCommonID( TablesProductFamily,
						   "InstructionCode.IsSkipRecordIdentifier", ComparisonOperator.Equal, "Y" ) );
			}
			rslt += this.Load( oDBOperativeCollectionFromTable, oDBOperativeCollectionWhere, null );
			return rslt;
		}
		#endregion
	}
}
