// Stand-in for Welririx.Core.Data.ProcessLog (framework): the process log of batch runs, written to the
// console and to WELRIRIX.PROCESSLOG.
using System;
using Welririx.Core.AccessControl;

namespace Welririx.Core.Data
{
	public static partial class ProcessLog
	{
		/// <summary>The log source of billing and import runs.</summary>
		public const string BillingLog = "BillingLog";

		/// <summary>Writes a line of a source's log to the console.</summary>
		public static void Publish(string p_sSource, string p_sMessage)
		{
			Console.WriteLine("[" + p_sSource + "] " + p_sMessage);
		}

		public static void Publish(string p_sSource, object p_oSender, string p_sMessage)
		{
			Publish(p_sSource, (p_oSender == null ? "" : p_oSender.GetType().Name + ": ") + p_sMessage);
		}

		/// <summary>Saves a result of a process for a record and a schedule in WELRIRIX.PROCESSLOG.</summary>
		public static Result Save(int p_iSeverity, Result p_oResult, object p_oSource, int p_iRecordKey, IAccessUser p_oUser, object p_oProcessType, int p_iScheduleKey)
		{
			string source = p_oSource as string ?? (p_oSource == null ? "" : p_oSource.GetType().Name);
			string message = Converter.ResultToString(p_oResult);
			Publish(source, message);
			DBParameterCollection parameters = new DBParameterCollection
			{
				new DBParameter("@SRC", source), new DBParameter("@SEV", p_iSeverity), new DBParameter("@REC", p_iRecordKey),
				new DBParameter("@TYP", Convert.ToString(p_oProcessType)), new DBParameter("@SCH", p_iScheduleKey),
				new DBParameter("@MSG", message.Length > 4000 ? message.Substring(0, 4000) : message),
				new DBParameter("@BY", p_oUser == null ? null : p_oUser.UserName),
			};
			return DataServices.ExecSQLNonSelect(p_oUser ?? ServerApplication.DefaultUser,
				"INSERT INTO WELRIRIX.PROCESSLOG (PROCESSLOGKEY, LOGDTTM, SOURCE, SEVERITY, RECORDKEY, PROCESSTYPE, SCHEDULEKEY, MESSAGE, ADDBY) "
				+ "VALUES (WELRIRIX.ZEQ_PROCESSLOG.NEXTVAL, SYSDATE, @SRC, @SEV, @REC, @TYP, @SCH, @MSG, @BY)", parameters);
		}
	}
}
