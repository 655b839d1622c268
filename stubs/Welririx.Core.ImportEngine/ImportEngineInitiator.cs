// Stand-in for Welririx.Core.ImportEngine.ImportEngineInitiator (framework import engine): reads a delimited data
// file, one record a line, by an XML import template into business components. The template:
//   <ImportTemplate Component="(moniker of the line's component)" Delimiter="|" DateFormat="yyyy-MM-dd">
//     <Field Property="(property path)" />...                 fields of the component (e.g. the route)
//     <Detail Property="(collection property)" Collection="(moniker)" Component="(moniker)">
//       <Field Property="(property path)" Identifier="true" /> fields of the detail (e.g. the meter)...
//     </Detail>
//   </ImportTemplate>
// The fields of a line are the Field elements in document order (missing trailing fields are empty, an empty
// field is left unset). A line starts a new component when its component fields differ from the line before;
// each line adds one detail to it. A line that cannot be read becomes an ImportErrorRecord.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Welririx.Core.Business;

namespace Welririx.Core.ImportEngine
{
	/// <summary>The import engine.</summary>
	public partial class ImportEngineInitiator : IImportEngineInitiator
	{
		private sealed class Field
		{
			public string Property;
			public bool Identifier;
			public bool Detail;
		}

		private XElement m_oTemplate;
		private List<Field> m_lFields;
		private string[] m_aLines;

		public Result Start(string p_sTemplatePath, string p_sFilePath)
		{
			try
			{
				m_oTemplate = XDocument.Load(XmlUtils.FullPath(p_sTemplatePath)).Root;
				m_lFields = m_oTemplate.Descendants("Field").Select(f => new Field
				{
					Property = (string)f.Attribute("Property"),
					Identifier = (bool?)f.Attribute("Identifier") ?? false,
					Detail = f.Parent.Name.LocalName == "Detail"
				}).ToList();
				m_aLines = File.ReadAllLines(p_sFilePath);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(ResultCodes.LOAD_FAILED, ResultSeverity.Error, "Import engine: " + ex.Message, ex);
			}
		}

		public Result Process(ref IComponentCollection p_oCollection, ref ArrayList p_alErrorRecords)
		{
			if (p_alErrorRecords == null)
				p_alErrorRecords = new ArrayList();
			if (m_aLines == null || p_oCollection == null)
				return new Result(ResultCodes.LOAD_FAILED, ResultSeverity.Error, "Import engine: not started.");
			string delimiter = (string)m_oTemplate.Attribute("Delimiter") ?? "|";
			string dateFormat = (string)m_oTemplate.Attribute("DateFormat") ?? "yyyy-MM-dd";
			string component = (string)m_oTemplate.Attribute("Component");
			XElement detail = m_oTemplate.Element("Detail");
			try
			{
				IComponent current = null;
				string currentKey = null;
				foreach (string line in m_aLines)
				{
					if (line.Trim().Length == 0)
						continue;
					string[] values = line.Split(new[] { delimiter }, StringSplitOptions.None).Select(v => v.Trim()).ToArray();
					string error = values.Length > m_lFields.Count ? values.Length + " fields, the template has " + m_lFields.Count : null;
					string key = string.Join(delimiter, m_lFields.Select((f, i) => f.Detail ? null : Value(values, i)));
					IComponent item = null;
					if (error == null && detail != null)
					{
						item = ServerApplication.NewComponent((string)detail.Attribute("Component")) as IComponent;
						error = Fill(item, values, true, dateFormat);
					}
					IComponent owner = current;
					if (error == null && (current == null || key != currentKey))
					{
						owner = ServerApplication.NewComponent(component) as IComponent;
						error = Fill(owner, values, false, dateFormat);
					}
					if (error != null)
					{
						int identifier = m_lFields.FindIndex(f => f.Identifier);
						p_alErrorRecords.Add(new ImportErrorRecord
						{
							DefaultBOValue = Value(values, 0),
							RecordIdentifierValue = identifier < 0 ? "" : Value(values, identifier),
							RecordString = line,
							ErrorDescription = error
						});
						continue;
					}
					if (owner != current)
					{
						p_oCollection.Add(owner);
						current = owner;
						currentKey = key;
					}
					if (item != null)
						Details(owner, detail).Add(item);
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(ResultCodes.LOAD_FAILED, ResultSeverity.Error, "Import engine: " + ex.Message, ex);
			}
		}

		public Result End()
		{
			m_aLines = null;
			return Result.Success;
		}

		#region Helpers

		private static string Value(string[] p_aValues, int p_iIndex) { return p_iIndex < p_aValues.Length ? p_aValues[p_iIndex] : ""; }

		/// <summary>Sets the component's (or the detail's) fields of the line; the description of a bad value, or null.</summary>
		private string Fill(IComponent p_oTarget, string[] p_aValues, bool p_bDetail, string p_sDateFormat)
		{
			for (int i = 0; i < m_lFields.Count; i++)
			{
				Field field = m_lFields[i];
				string value = Value(p_aValues, i);
				if (field.Detail != p_bDetail || value.Length == 0)
					continue;
				string[] path = field.Property.Split('.');
				object target = p_oTarget;
				for (int p = 0; p < path.Length - 1 && target != null; p++)
					target = PropertyOf(target.GetType(), path[p]).GetValue(target);
				PropertyInfo property = target == null ? null : PropertyOf(target.GetType(), path[path.Length - 1]);
				if (property == null)
					return "Field " + (i + 1) + ": no property " + field.Property;
				object converted;
				if (!Convert(value, property.PropertyType, p_sDateFormat, out converted))
					return "Field " + (i + 1) + " (" + field.Property + "): '" + value + "' is not a " + property.PropertyType.Name;
				property.SetValue(target, converted);
			}
			return null;
		}

		private static bool Convert(string p_sValue, Type p_oType, string p_sDateFormat, out object p_oValue)
		{
			p_oValue = null;
			if (p_oType == typeof(string)) { p_oValue = p_sValue; return true; }
			if (p_oType == typeof(int)) { int i; bool ok = int.TryParse(p_sValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out i); p_oValue = i; return ok; }
			if (p_oType == typeof(double)) { double d; bool ok = double.TryParse(p_sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out d); p_oValue = d; return ok; }
			if (p_oType == typeof(DateTime)) { DateTime t; bool ok = DateTime.TryParseExact(p_sValue, p_sDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out t); p_oValue = t; return ok; }
			if (p_oType == typeof(bool)) { p_oValue = p_sValue == "Y" || p_sValue == "1" || p_sValue.Equals("true", StringComparison.OrdinalIgnoreCase); return true; }
			return false;
		}

		/// <summary>The detail collection of a component, created when it has none.</summary>
		private static IComponentCollection Details(IComponent p_oOwner, XElement p_oDetail)
		{
			PropertyInfo property = PropertyOf(p_oOwner.GetType(), (string)p_oDetail.Attribute("Property"));
			IComponentCollection details = property.GetValue(p_oOwner) as IComponentCollection;
			if (details == null)
			{
				details = (IComponentCollection)ServerApplication.NewComponent((string)p_oDetail.Attribute("Collection"));
				property.SetValue(p_oOwner, details);
			}
			return details;
		}

		/// <summary>The public property of a name (the most derived one), also an interface's.</summary>
		private static PropertyInfo PropertyOf(Type p_oType, string p_sName)
		{
			for (Type type = p_oType; type != null; type = type.BaseType)
			{
				PropertyInfo property = type.GetProperty(p_sName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property != null)
					return property;
			}
			return p_oType.GetInterfaces().Select(i => i.GetProperty(p_sName)).FirstOrDefault(p => p != null);
		}

		#endregion
	}
}
