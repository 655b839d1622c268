// Stand-in for the framework's message texts (Welririx.Core string resources): the texts of the keys the
// module asks for, read from Strings.txt (key=text with {0}.. placeholders).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Welririx.Core
{
	public partial class LocalStrings
	{
		private static Dictionary<string, string> s_dTexts;

		private static Dictionary<string, string> Texts
		{
			get
			{
				if (s_dTexts == null)
				{
					Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Welririx.Core.Strings.txt"))
					using (StreamReader reader = new StreamReader(stream))
					{
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							int i = line.IndexOf('=');
							if (i > 0 && !line.StartsWith("#"))
								texts[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
						}
					}
					s_dTexts = texts;
				}
				return s_dTexts;
			}
		}

		/// <summary>The text of a key with its arguments; the key itself when there is no text.</summary>
		public static string Format(string p_sKey, params object[] p_aArgs)
		{
			string text;
			if (!Texts.TryGetValue(p_sKey, out text))
				return p_aArgs == null || p_aArgs.Length == 0 ? p_sKey : p_sKey + ": " + string.Join(", ", p_aArgs);
			object[] args = new object[Math.Max(4, p_aArgs == null ? 0 : p_aArgs.Length)];
			for (int i = 0; i < args.Length; i++)
				args[i] = p_aArgs != null && i < p_aArgs.Length ? p_aArgs[i] : "";
			return string.Format(text, args);
		}

		public string LoadLocalString(string p_sKey, params object[] p_aArgs) { return Format(p_sKey, p_aArgs); }
	}
}
