// Stand-in for Welririx.CRM.ServiceRequest / ServiceRequestType / CRMResolution (CRM module): service
// requests (CRM.CUSTPROB, numbered from ZEQ_CUSTPROB), their request types (CRM.PROBDEFN) and resolution
// codes (CRM.CRMRESOLUTION); a meter reader or problem code raises a request of the code's default type.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>The key of a service request type.</summary>
	public partial interface IServiceRequestTypeBase : IComponent
	{
		int RequestTypeKey { get; set; }
	}

	/// <summary>A service request type.</summary>
	public partial interface IServiceRequestType : IServiceRequestTypeBase
	{
		string RequestType { get; set; }
	}

	/// <summary>A resolution code of service requests.</summary>
	public partial interface ICRMResolution : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>A service request.</summary>
	public partial interface IServiceRequest : IComponent
	{
		int ServiceRequestNumber { get; set; }
		IServiceRequestType RequestType { get; }

		/// <summary>Adds a request of the default type of a meter problem code, for an address, reading, meter and account.</summary>
		Result AddProblemCodeServiceRequest(int p_iAddressKey, int p_iReadingKey, int p_iAssetKey, int p_iAccountKey, string p_sProblemCode);

		/// <summary>Adds a request of the default type of a meter reader code, for an address, reading, meter and account.</summary>
		Result AddReaderCodeServiceRequest(int p_iAddressKey, int p_iReadingKey, int p_iAssetKey, int p_iAccountKey, string p_sReaderCode);
	}

	/// <summary>A row of CRM.PROBDEFN.</summary>
	[Serializable]
	public partial class ServiceRequestType : TableComponent, IServiceRequestType
	{
		internal static readonly SchemaTable Table = DefineAudited("CRM", "PROBDEFN", "ServiceRequestType", "Welririx.CRM.ServiceRequestType",
			"PROBKEY:RequestTypeKey:I", "REQUESTTYPE:RequestType:V", "DESCRIPT:Description:V", "EFFDATE:EffectiveDate:T", "EXPDATE:ExpireDate:T");

		public ServiceRequestType() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public int RequestTypeKey { get { return Get<int>("PROBKEY"); } set { Set("PROBKEY", value); } }
		public string RequestType { get { return Get<string>("REQUESTTYPE"); } set { Set("REQUESTTYPE", value); } }
	}

	/// <summary>A row of CRM.CRMRESOLUTION.</summary>
	[Serializable]
	public partial class CRMResolution : CodeTableComponent, ICRMResolution
	{
		internal static readonly SchemaTable Table = DefineAudited("CRM", "CRMRESOLUTION", "CRMResolution", "Welririx.CRM.CRMResolution", CodeColumns());

		public CRMResolution() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }
	}

	/// <summary>A row of CRM.CUSTPROB.</summary>
	[Serializable]
	public partial class ServiceRequest : TableComponent, IServiceRequest
	{
		internal static readonly SchemaTable Table = DefineAudited("CRM", "CUSTPROB", "ServiceRequest", "Welririx.CRM.ServiceRequest",
			"SERVNO:ServiceRequestNumber:I", "PROBKEY:RequestType:I", "ADDRKEY:Address:I", "COMPKEY:Asset:I", "ACCOUNTKEY:Account:I",
			"READINGKEY:MeterReading:I", "PROBDTTM:RequestDateTime:T", "RESFLAG:Resolved:V", "RESCODE:Resolution:V", "COMMENTS:Comments:V");

		public ServiceRequest() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public int ServiceRequestNumber { get { return Get<int>("SERVNO"); } set { Set("SERVNO", value); } }

		public IServiceRequestType RequestType { get { return Linked<IServiceRequestType>("PROBKEY", "Welririx.CRM.ServiceRequestType"); } }

		public Result AddProblemCodeServiceRequest(int p_iAddressKey, int p_iReadingKey, int p_iAssetKey, int p_iAccountKey, string p_sProblemCode)
		{
			return AddForCode("METERPROBLEMCODE", "PROBCODESRVREQNO", "Meter problem code", p_iAddressKey, p_iReadingKey, p_iAssetKey, p_iAccountKey, p_sProblemCode);
		}

		public Result AddReaderCodeServiceRequest(int p_iAddressKey, int p_iReadingKey, int p_iAssetKey, int p_iAccountKey, string p_sReaderCode)
		{
			return AddForCode("METERREADERCODE", "RDRCODESRVREQNO", "Meter reader code", p_iAddressKey, p_iReadingKey, p_iAssetKey, p_iAccountKey, p_sReaderCode);
		}

		/// <summary>
		/// Adds an open request of the code's default request type (DEFSRPROBKEY of the Asset Management - Water
		/// code table) and records its number on the meter reading, in one transaction.
		/// </summary>
		private Result AddForCode(string p_sCodeTable, string p_sReadingColumn, string p_sWhat, int p_iAddressKey, int p_iReadingKey, int p_iAssetKey, int p_iAccountKey, string p_sCode)
		{
			const string transaction = "AddCodeServiceRequest";
			string code = (p_sCode ?? "").Trim();
			Result result = BeginTransaction(transaction);
			if (!result.IsSuccess)
				return result;
			try
			{
				int requestTypeKey = GetProvider().ExecuteScalarAsInt("SELECT DEFSRPROBKEY FROM ASSETMANAGEMENT_WATER." + p_sCodeTable + " WHERE CODE = @CODE",
					new DBParameterCollection { new DBParameter("@CODE", code) });
				if (requestTypeKey <= 1)
					result += new Result(this, ResultCodes.IS_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "RequestType", p_sWhat + " '" + code + "'"));
				if (result.IsSuccess)
				{
					Set("PROBKEY", requestTypeKey);
					Set("ADDRKEY", p_iAddressKey);
					Set("READINGKEY", p_iReadingKey);
					Set("COMPKEY", p_iAssetKey);
					Set("ACCOUNTKEY", p_iAccountKey);
					Set("PROBDTTM", ServerApplication.GetDateNow());
					Set("RESFLAG", "N");
					Set("COMMENTS", p_sWhat + " " + code);
					result += Add();
				}
				if (result.IsSuccess && p_iReadingKey > 1)
					GetProvider().NonQuery("UPDATE ASSETMANAGEMENT_WATER.METERREADING SET " + p_sReadingColumn + " = @SERVNO, MODBY = @MODBY, MODDTTM = SYSDATE WHERE READINGKEY = @READINGKEY",
						new DBParameterCollection { new DBParameter("@SERVNO", ServiceRequestNumber), new DBParameter("@MODBY", UserInfo.UserName), new DBParameter("@READINGKEY", p_iReadingKey) });
				result += result.IsSuccess ? CommitTransaction(transaction) : RollBackTransaction(transaction);
			}
			catch (Exception ex)
			{
				result += RollBackTransaction(transaction);
				result += new Result(this, ResultCodes.ADD_FAILED, ResultSeverity.Error, ex);
			}
			return result;
		}
	}
}
