// Stand-in for Welririx.Billing.Account / AccountCollection / Class (Billing module): customer accounts
// of BILLING.ACCOUNT with their account class (code table BILLING.CLASS), and the active accounts by a key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>An account class (code table).</summary>
	public partial interface IClass : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>A customer account.</summary>
	public partial interface IAccount : IComponent
	{
		int AccountKey { get; set; }
		IClass Class { get; }
	}

	/// <summary>A list of accounts.</summary>
	public partial interface IAccountCollection : IComponentCollection
	{
		new IAccount this[int index] { get; }

		/// <summary>Loads the active accounts (status A) whose column with the given common ID ("Address", ...) has the key, oldest first.</summary>
		Result LoadActiveAccountsByKey(string p_sKeyCommonID, int p_iKey);
	}

	/// <summary>A row of BILLING.CLASS.</summary>
	[Serializable]
	public partial class Class : CodeTableComponent, IClass
	{
		internal static readonly SchemaTable Table = DefineAudited("Billing", "CLASS", "Class", "Welririx.Billing.Class", CodeColumns());

		public Class() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }
	}

	/// <summary>A row of BILLING.ACCOUNT.</summary>
	[Serializable]
	public partial class Account : TableComponent, IAccount
	{
		internal static readonly SchemaTable Table = DefineAudited("Billing", "ACCOUNT", "Account", "Welririx.Billing.Account",
			"ACCOUNTKEY:AccountKey:I", "ACCOUNTNUMBER:AccountNumber:V", "ADDRKEY:Address:I", "ACCOUNTSTATUS:AccountStatus:V",
			"CLASS:Class:V", "OPENDATE:OpenDate:T", "PRESELECTEDFORBILLRUN:PreselectedForBillRun:V");

		public Account() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public int AccountKey { get { return Get<int>("ACCOUNTKEY"); } set { Set("ACCOUNTKEY", value); } }

		public IClass Class { get { return Linked<IClass>("CLASS", "Welririx.Billing.Class"); } }
	}

	/// <summary>Accounts.</summary>
	[Serializable]
	public partial class AccountCollection : TableCollection, IAccountCollection
	{
		public AccountCollection() : base(Account.Table) { }

		IAccount IAccountCollection.this[int index] { get { return (IAccount)this[index]; } }

		public Result LoadActiveAccountsByKey(string p_sKeyCommonID, int p_iKey)
		{
			SchemaColumn column = Account.Table.ColumnByCommonID(p_sKeyCommonID);
			if (column == null)
				return new Result(this, MessageCodes.ERROR_INVALID_PROPERTY_VALUE, ResultSeverity.Error, "LoadActiveAccountsByKey: no account column " + p_sKeyCommonID);
			DBParameterCollection parameters = new DBParameterCollection { new DBParameter("@KEY", p_iKey) };
			return LoadBySql("SELECT * FROM BILLING.ACCOUNT WHERE " + column.Name + " = @KEY AND UPPER(ACCOUNTSTATUS) = 'A'"
				+ " ORDER BY OPENDATE, ACCOUNTKEY", parameters);
		}
	}
}
