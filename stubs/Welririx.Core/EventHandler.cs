// Stand-in for the framework's event handlers (Welririx.Core.EventHandler, ServerApplication.InvokeSpecificEvent):
// a handler is a formula kept in WELRIRIX.EVENTHANDLER. Invoking it puts the values of the arguments'
// properties into the formula and evaluates it with System.Data.DataTable.Compute, giving the bool or number
// the caller expects. In a formula an argument is named by its class or interface name without the leading I
// (MeterReading.Usage, WaterMeter.UnitType, ...) or by its position (Arg0, Arg1.Usage, ...).
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public partial interface IEventHandlerBase : IComponent
	{
		int HandlerKey { get; set; }
	}

	/// <summary>A formula event handler.</summary>
	public partial interface IEventHandler : IEventHandlerBase
	{
		string Name { get; set; }
		string Formula { get; set; }
	}

	/// <summary>WELRIRIX.EVENTHANDLER.</summary>
	[Serializable]
	public partial class EventHandler : TableComponent, IEventHandler
	{
		private static readonly SchemaTable s_oTable = DefineAudited("Welririx", "EVENTHANDLER", "EventHandler", "Welririx.Core.EventHandler",
			"HANDLERKEY:HandlerKey:I", "NAME:Name:V:100", "FORMULA:Formula:V:2000");

		public EventHandler() : base(s_oTable) { s_oTable.HasNullRec = true; }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_oTable; return Result.Success; }

		public int HandlerKey { get { return Get<int>("HANDLERKEY"); } set { Set("HANDLERKEY", value); } }
		public string Name { get { return Get<string>("NAME"); } set { Set("NAME", value); } }
		public string Formula { get { return Get<string>("FORMULA"); } set { Set("FORMULA", value); } }

		private static readonly Regex s_oReference = new Regex(@"\b([A-Za-z_]\w*)((?:\.[A-Za-z_]\w*)+)\b");

		/// <summary>Evaluates the formula over the arguments.</summary>
		public Result Evaluate(object[] p_aArgs, out object p_oValue)
		{
			p_oValue = null;
			string formula = Formula;
			if (string.IsNullOrWhiteSpace(formula))
				return new Result(this, 2045, ResultSeverity.Error, "Event handler " + HandlerKey + " has no formula.");
			try
			{
				string expression = s_oReference.Replace(formula, m =>
				{
					object target = Argument(m.Groups[1].Value, p_aArgs ?? new object[0]);
					if (target == null)
						return m.Value;
					foreach (string member in m.Groups[2].Value.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
						target = Member(target, member);
					return Literal(target);
				});
				p_oValue = new DataTable().Compute(expression, "");
				if (p_oValue == DBNull.Value)
					p_oValue = null;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(this, 2046, ResultSeverity.Error, "Event handler " + HandlerKey + " (" + formula + "): " + ex.Message, ex);
			}
		}

		private static object Argument(string p_sName, object[] p_aArgs)
		{
			Match position = Regex.Match(p_sName, @"^Arg(\d+)$");
			if (position.Success)
			{
				int index = int.Parse(position.Groups[1].Value);
				return index < p_aArgs.Length ? p_aArgs[index] : null;
			}
			return p_aArgs.FirstOrDefault(a => a != null && (a.GetType().Name == p_sName
				|| a.GetType().GetInterfaces().Any(i => i.Name == "I" + p_sName)));
		}

		private static object Member(object p_oTarget, string p_sMember)
		{
			if (p_oTarget == null)
				return null;
			PropertyInfo property = p_oTarget.GetType().GetProperty(p_sMember, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (property != null)
				return property.GetValue(p_oTarget);
			if (p_sMember.Equals("Count", StringComparison.OrdinalIgnoreCase) && p_oTarget is ICollection c)
				return c.Count;
			throw new ArgumentException("No property " + p_sMember + " on " + p_oTarget.GetType().Name);
		}

		private static string Literal(object p_oValue)
		{
			if (p_oValue == null) return "NULL";
			if (p_oValue is bool b) return b ? "true" : "false";
			if (p_oValue is DateTime d) return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			if (p_oValue is Enum) return Convert.ToInt32(p_oValue).ToString(CultureInfo.InvariantCulture);
			if (p_oValue is IConvertible && !(p_oValue is string) && !(p_oValue is char))
				return Convert.ToString(p_oValue, CultureInfo.InvariantCulture);
			return "'" + Convert.ToString(p_oValue, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
		}
	}

	public static partial class ServerApplication
	{
		/// <summary>Loads the handler of a key and evaluates its formula over the arguments.</summary>
		public static Result InvokeSpecificEvent(int p_iHandlerKey, IAccessUser p_oUser, out object p_oValue, params object[] p_aArgs)
		{
			p_oValue = null;
			EventHandler handler = new EventHandler { UserInfo = p_oUser ?? DefaultUser, HandlerKey = p_iHandlerKey };
			Result result = handler.LoadByKey();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result + new Result(2047, ResultSeverity.Error, "No event handler " + p_iHandlerKey);
			return handler.Evaluate(p_aArgs, out p_oValue);
		}

		/// <summary>Evaluates a handler's formula over the arguments.</summary>
		public static Result InvokeSpecificEvent(IEventHandler p_oHandler, IAccessUser p_oUser, ref object p_oValue, params object[] p_aArgs)
		{
			object value = null;
			Result result = p_oHandler.HandlerKey > 1 ? InvokeSpecificEvent(p_oHandler.HandlerKey, p_oUser, out value, p_aArgs)
				: new Result(2047, ResultSeverity.Error, "No event handler");
			if (result.IsSuccess)
				p_oValue = value;
			return result;
		}
	}
}
