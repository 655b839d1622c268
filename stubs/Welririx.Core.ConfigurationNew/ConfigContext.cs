// Stand-in for Welririx.Core.ConfigurationNew (framework configuration): the configuration sections the
// module reads, from the XML settings that ship with the module (src/Settings).
using System;

namespace Welririx.Core.ConfigurationNew
{
	public partial class ConfigContext
	{
		/// <summary>The configuration section of a name.</summary>
		public object GetConfig(string p_sName)
		{
			if (string.Equals(p_sName, "MeterManagement", StringComparison.OrdinalIgnoreCase))
				return Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig.Load();
			return null;
		}
	}
}
