// Stand-in for Welririx.Core.XmlUtils (framework): reads an XML file into a DOM. A relative path names a
// file of the settings folder (the folder of the MeterManagement configuration, src/Settings).
using System;
using System.IO;
using System.Xml;

namespace Welririx.Core
{
	public static partial class XmlUtils
	{
		/// <summary>Loads the XML file into p_oDom (a new document).</summary>
		public static Result LoadXMLDomFromFile(string p_sPath, ref XmlDocument p_oDom)
		{
			try
			{
				XmlDocument dom = new XmlDocument();
				dom.Load(FullPath(p_sPath));
				p_oDom = dom;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2045, ResultSeverity.Error, "LoadXMLDomFromFile " + p_sPath + ": " + ex.Message, ex);
			}
		}

		/// <summary>The full path of a file; a relative path is taken from the settings folder.</summary>
		internal static string FullPath(string p_sPath)
		{
			if (string.IsNullOrEmpty(p_sPath) || Path.IsPathRooted(p_sPath))
				return p_sPath;
			string folder = Path.GetDirectoryName(Path.GetFullPath(Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig.FilePath));
			return Path.Combine(folder, p_sPath);
		}
	}
}
