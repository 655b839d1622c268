// Stand-in for Welririx.WorkManagement.WorkOrder / Activity (Work Management module):
// work orders (WORKMANAGEMENT.HISTORY, numbered from ZEQ_HISTORY) for an address and an asset, of an
// activity (WORKMANAGEMENT.ACTIVITY, given by its code) or of a standard work order's activity
// (WORKMANAGEMENT.STDWO, read by key).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.WorkManagement
{
	/// <summary>A work order activity.</summary>
	public partial interface IActivity : IComponent
	{
		int ActivityKey { get; set; }
		string ActivityCode { get; set; }
	}

	/// <summary>The asset a work order is for, by its key.</summary>
	public partial interface IWorkOrderAsset
	{
		int AssetKey { get; set; }
	}

	/// <summary>A work order.</summary>
	public partial interface IWorkOrder : IComponent
	{
		int WorkOrderNumber { get; set; }
		IActivity Activity { get; }
		IAddress Address { get; }
		IWorkOrderAsset Asset { get; }

		/// <summary>Who initiated the work order (the user's employee; kept as text).</summary>
		object InitiatedBy { get; set; }
		DateTime InitiatedDateTime { get; set; }
		DateTime ScheduledDateTime { get; set; }

		/// <summary>Adds the work order from a standard work order (its activity when none is given).</summary>
		Result Add(int p_iStandardWorkOrderKey);
	}

	/// <summary>A row of WORKMANAGEMENT.ACTIVITY.</summary>
	[Serializable]
	public partial class Activity : TableComponent, IActivity
	{
		internal static readonly SchemaTable Table = DefineAudited("WorkManagement", "ACTIVITY", "Activity", "Welririx.WorkManagement.Activity",
			"ACTKEY:ActivityKey:I", "ACTCODE:ActivityCode:V", "DESCRIPT:Description:V");

		public Activity() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public int ActivityKey { get { return Get<int>("ACTKEY"); } set { Set("ACTKEY", value); } }
		public string ActivityCode { get { return Get<string>("ACTCODE"); } set { Set("ACTCODE", value); } }

		/// <summary>Loads the activity with the code set in ActivityCode; fails when there is none.</summary>
		public Result LoadByCode()
		{
			string code = ActivityCode;
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("WorkManagement", "Activity.ActivityCode", ComparisonOperator.Equal, code));
			Result result = Load(where);
			if (result.IsSuccess && result.IsNoDataFound)
				result += new Result(this, Result.NoDataFoundCode, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Activity " + code));
			return result;
		}
	}

	/// <summary>A row of WORKMANAGEMENT.HISTORY.</summary>
	[Serializable]
	public partial class WorkOrder : TableComponent, IWorkOrder
	{
		internal static readonly SchemaTable Table = DefineAudited("WorkManagement", "HISTORY", "WorkOrder", "Welririx.WorkManagement.WorkOrder",
			"HISTKEY:WorkOrderNumber:I", "ACTKEY:Activity:I", "STDWOKEY:StandardWorkOrder:I", "ADDRKEY:Address:I", "COMPKEY:Asset:I",
			"INITBY:InitiatedBy:V", "INITDTTM:InitiatedDateTime:T", "SCHEDDTTM:ScheduledDateTime:T", "COMPFLAG:Completed:V");

		public WorkOrder() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public int WorkOrderNumber { get { return Get<int>("HISTKEY"); } set { Set("HISTKEY", value); } }
		public IActivity Activity { get { return Linked<IActivity>("ACTKEY", "Welririx.WorkManagement.Activity"); } }
		public IAddress Address { get { return Linked<IAddress>("ADDRKEY", "Welririx.Property.Address"); } }
		public IWorkOrderAsset Asset { get { return new AssetKeyColumn(this); } }
		public object InitiatedBy { get { return Get<string>("INITBY"); } set { Set("INITBY", Convert.ToString(value)); } }
		public DateTime InitiatedDateTime { get { return Get<DateTime>("INITDTTM"); } set { Set("INITDTTM", value); } }
		public DateTime ScheduledDateTime { get { return Get<DateTime>("SCHEDDTTM"); } set { Set("SCHEDDTTM", value); } }

		public Result Add(int p_iStandardWorkOrderKey)
		{
			Set("STDWOKEY", p_iStandardWorkOrderKey);
			return Add();
		}

		/// <summary>
		/// Inserts the work order, open: the activity given by code is looked up; without one, the standard work
		/// order's activity is taken.
		/// </summary>
		protected override Result AddInternal()
		{
			Result result = Result.Success;
			IActivity activity = Activity;
			if (activity.ActivityKey <= 1 && activity.ActivityCode.Trim().Length > 0 && activity is Activity byCode)
				result += byCode.LoadByCode();
			else if (activity.ActivityKey <= 1 && Get<int>("STDWOKEY") > 1)
				activity.ActivityKey = GetProvider().ExecuteScalarAsInt("SELECT ACTKEY FROM WORKMANAGEMENT.STDWO WHERE STDWOKEY = @STDWOKEY",
					new DBParameterCollection { new DBParameter("@STDWOKEY", Get<int>("STDWOKEY")) });
			if (Get<string>("COMPFLAG").Length == 0)
				Set("COMPFLAG", "N");
			return result.IsSuccess ? result + base.AddInternal() : result;
		}

		/// <summary>A work order needs an activity.</summary>
		protected override Result CheckAllRequired()
		{
			Result result = base.CheckAllRequired();
			if (Get<int>("ACTKEY") <= 1)
				result += new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Activity", "WorkOrder"));
			return result;
		}

		/// <summary>The work order's asset key column (COMPKEY).</summary>
		private class AssetKeyColumn : IWorkOrderAsset
		{
			private readonly WorkOrder m_oWorkOrder;
			public AssetKeyColumn(WorkOrder p_oWorkOrder) { m_oWorkOrder = p_oWorkOrder; }
			public int AssetKey { get { return m_oWorkOrder.Get<int>("COMPKEY"); } set { m_oWorkOrder.Set("COMPKEY", value); } }
		}
	}
}
