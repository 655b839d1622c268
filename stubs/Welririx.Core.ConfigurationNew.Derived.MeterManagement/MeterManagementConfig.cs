// Stand-in for Welririx.Core.ConfigurationNew.Derived.MeterManagement (framework configuration): the
// "MeterManagement" section, read from Settings/MeterManagement.config beside the program (the module ships
// it in src/Settings) or from the file the setting WELRIRIX_SETTINGS names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Welririx.Core.ConfigurationNew.Derived.MeterManagement
{
	/// <summary>One value of an enum element.</summary>
	public partial class ValueConfigElement
	{
		public string ID { get; set; }
		public int Val { get; set; }
		public string Display { get; set; }
		public string Value { get; set; }
		public string Path { get; set; }
		public bool PerformReadyToBillCheck { get; set; }
	}

	/// <summary>A named list of values.</summary>
	public partial class EnumConfigElement
	{
		public string Name { get; set; }
		public List<ValueConfigElement> Enums { get; } = new List<ValueConfigElement>();
	}

	/// <summary>The elements of the section.</summary>
	public partial class MeterManagementElements
	{
		internal readonly Dictionary<string, EnumConfigElement> m_dEnums = new Dictionary<string, EnumConfigElement>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The enum element of a name, or null.</summary>
		public EnumConfigElement GetEnumElement(string p_sName)
		{
			EnumConfigElement element;
			return m_dEnums.TryGetValue(p_sName, out element) ? element : null;
		}
	}

	/// <summary>The MeterManagement configuration section.</summary>
	public partial class MeterManagementConfig
	{
		public MeterManagementElements Config { get; } = new MeterManagementElements();

		public static string FilePath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("WELRIRIX_SETTINGS");
				return string.IsNullOrEmpty(path) ? System.IO.Path.Combine(AppContext.BaseDirectory, "Settings", "MeterManagement.config") : path;
			}
		}

		/// <summary>Reads the section: &lt;Enum name=".."&gt;&lt;Value ID=".." Val=".." Display=".." Value=".." Path=".." PerformReadyToBillCheck=".."/&gt;.</summary>
		public static MeterManagementConfig Load()
		{
			MeterManagementConfig config = new MeterManagementConfig();
			if (!File.Exists(FilePath))
				return config;
			foreach (XElement e in XDocument.Load(FilePath).Root.Elements("Enum"))
			{
				EnumConfigElement element = new EnumConfigElement { Name = (string)e.Attribute("name") };
				foreach (XElement v in e.Elements("Value"))
				{
					element.Enums.Add(new ValueConfigElement
					{
						ID = (string)v.Attribute("ID"),
						Val = (int?)v.Attribute("Val") ?? 0,
						Display = (string)v.Attribute("Display"),
						Value = (string)v.Attribute("Value"),
						Path = (string)v.Attribute("Path"),
						PerformReadyToBillCheck = (bool?)v.Attribute("PerformReadyToBillCheck") ?? false,
					});
				}
				config.Config.m_dEnums[element.Name] = element;
			}
			return config;
		}
	}
}
