// Stand-in for Welririx.Core.ServerApplication (framework): creates components by moniker, holds the
// default user, the clock, the configuration and the application log. Gives a provider by name and a user on a
// provider (there is one database: every provider name gives a connection to it), and switches the provider of a
// user or a component to a kind of connection (the stand-in has one MariaDB connection; only the type is kept).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		private static IAccessUser s_oDefaultUser;
		private static readonly Dictionary<string, Type> s_dTypes = new Dictionary<string, Type>();

		/// <summary>The user components work for when none is given (the batch user).</summary>
		public static IAccessUser DefaultUser
		{
			get { return s_oDefaultUser ?? (s_oDefaultUser = new AccessUser("WELRIRIX")); }
			set { s_oDefaultUser = value; }
		}

		/// <summary>The assemblies components are created from: this one, the module, and whatever is loaded.</summary>
		public static IEnumerable<Assembly> ComponentAssemblies()
		{
			try { Assembly.Load("Welririx.MeterManagement.Water"); } catch (Exception) { }
			return AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("Welririx", StringComparison.Ordinal));
		}

		/// <summary>The component type a moniker (its full class name) names, or null.</summary>
		public static Type ComponentType(string p_sMoniker)
		{
			lock (s_dTypes)
			{
				Type type;
				if (!s_dTypes.TryGetValue(p_sMoniker, out type))
				{
					type = ComponentAssemblies().Select(a => a.GetType(p_sMoniker, false)).FirstOrDefault(t => t != null && !t.IsAbstract);
					s_dTypes[p_sMoniker] = type;
				}
				return type;
			}
		}

		/// <summary>Creates the component a moniker names for a user; null when there is no such component.</summary>
		public static object NewComponent(string p_sMoniker, IAccessUser p_oUser)
		{
			Type type = ComponentType(p_sMoniker);
			if (type == null)
			{
				LogEntry("NewComponent: no component " + p_sMoniker);
				return null;
			}
			object component = Activator.CreateInstance(type);
			if (component is IComponent c)
				c.UserInfo = p_oUser ?? DefaultUser;
			return component;
		}

		public static object NewComponent(string p_sMoniker) { return NewComponent(p_sMoniker, (IAccessUser)null); }
		public static object NewComponent(string p_sMoniker, object p_oOwner, IAccessUser p_oUser) { return NewComponent(p_sMoniker, p_oUser); }

		/// <summary>Creates the component of an interface by the naming convention IX -> X in the interface's namespace.</summary>
		public static T NewComponent<T>(IAccessUser p_oUser) where T : class
		{
			Type type = typeof(T);
			string name = type.Name.StartsWith("I", StringComparison.Ordinal) ? type.Name.Substring(1) : type.Name;
			return NewComponent(type.Namespace + "." + name, p_oUser) as T;
		}

		public static T NewComponent<T>() where T : class { return NewComponent<T>(null); }

		#region Providers

		/// <summary>A new connection to the database for the provider of a name.</summary>
		public static Result GetProvider(string p_sProviderName, out CDBProvider p_oProvider)
		{
			p_oProvider = new CDBProvider();
			return Result.Success;
		}

		/// <summary>A new user working on the provider.</summary>
		public static Result NewUserComponent(CDBProvider p_oProvider, ref IAccessUser p_oUser)
		{
			p_oUser = new AccessUser(p_oProvider);
			return Result.Success;
		}

		/// <summary>Makes the user's provider report another kind of connection.</summary>
		public static Result SwitchToProvider(IAccessUser p_oUser, ProviderType p_eType)
		{
			p_oUser.GetProvider().DBProviderType = p_eType;
			return Result.Success;
		}

		/// <summary>Makes the component's provider report another driver type.</summary>
		public static Result SwitchToProvider(IComponent p_oComponent, ProviderType p_eType)
		{
			p_oComponent.UserInfo.GetProvider().DBProviderType = p_eType;
			return Result.Success;
		}

		#endregion

		#region Clock

		public static DateTime GetDateNow() { DateTime now = DateTime.Now; return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond)); }
		public static DateTime GetDateToday() { return DateTime.Today; }

		#endregion

		#region Log

		/// <summary>Writes a line to the application log (the console's error stream).</summary>
		public static void LogEntry(string p_sMessage)
		{
			Console.Error.WriteLine(DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + " " + p_sMessage);
		}

		public static void LogEntry(string p_sMessage, Result p_oResult) { LogEntry(p_sMessage + ": " + p_oResult); }
		public static void LogEntry(object p_oMessage) { LogEntry(Convert.ToString(p_oMessage)); }

		#endregion

		#region Configuration

		public static Welririx.Core.ConfigurationNew.ConfigContext ConfigContext { get; } = new Welririx.Core.ConfigurationNew.ConfigContext();
		public static UnitsOfMeasure UnitsOfMeasureConfig { get; } = new UnitsOfMeasure();
		public static LocalStrings Strings { get; } = new LocalStrings();
		public static SystemConfiguration SysConfig { get; } = new SystemConfiguration();

		#endregion

		/// <summary>Creates a folder when it does not exist.</summary>
		public static Result EnsurePathExists(string p_sPath)
		{
			try
			{
				if (!string.IsNullOrEmpty(p_sPath))
					Directory.CreateDirectory(p_sPath);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2044, ResultSeverity.Error, "EnsurePathExists " + p_sPath + ": " + ex.Message, ex);
			}
		}
	}

	/// <summary>System settings.</summary>
	public partial class SystemConfiguration
	{
		public CultureInfo Culture { get { return CultureInfo.InvariantCulture; } }
		public int MaxBatchUpdateLimit { get; set; } = 500;
	}

	/// <summary>A volume unit and its factor to cubic feet.</summary>
	public partial class VolumeUnit
	{
		public string Name { get; set; }
		public double ConversionFactor { get; set; }
	}

	/// <summary>The framework's units of measure: volume units in cubic feet.</summary>
	public partial class UnitsOfMeasure
	{
		private static readonly Dictionary<string, double> s_dVolume = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Cubic Feet", 1.0 },
			{ "Hundred Cubic Feet", 100.0 },
			{ "Gallons", 0.133680556 },
			{ "Thousand Gallons", 133.680556 },
			{ "Cubic Meters", 35.3146667 },
		};

		public VolumeUnit GetVolumeUnit(string p_sUnit)
		{
			double factor;
			if (p_sUnit == null || !s_dVolume.TryGetValue(p_sUnit, out factor))
				throw new ArgumentException("Unknown volume unit '" + p_sUnit + "'");
			return new VolumeUnit { Name = p_sUnit, ConversionFactor = factor };
		}
	}
}
