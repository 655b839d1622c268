// Stand-in for Welririx.Core.DataOutput.KeywordSetup (framework, "Welririx.Core.DataOutput.KeywordSetup"):
// the data output of a component. The component's data is written to an XML file as the output template
// asks for it, then the template's XSLT turns the XML file into the text file (System.Xml.Xsl).
//
// The template (an XML file; a relative path names a file of the settings folder):
//   <_KWESTUFF>
//     <_XSLT _PATH="file.xslt" />                      the transform (read by the module)
//     <_CHILD _PROPERTY="Name"> ... </_CHILD>           a child component or collection to write, nested
//   </_KWESTUFF>
// A component is written as an element named by its table with one element per column (its WriteXml); a child
// as an element named by its property holding the child component or the members of the child collection
// (loaded when not loaded yet). A _CHILD the component has no property for is passed over, so one template
// serves components of different kinds.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>The data output of components.</summary>
	public partial interface IKeywordSetup
	{
		Result DoComponentOutput(IComponent p_oComponent, string p_sTemplatePath, string p_sXmlPath, string p_sXsltPath, string p_sTextPath);
	}
}

namespace Welririx.Core.DataOutput
{
	/// <summary>Writes a component to an XML file and transforms it to a text file.</summary>
	public partial class KeywordSetup : IKeywordSetup
	{
		/// <summary>Code of the result item of data that could not be written (the files are made without it).</summary>
		public const long OutputWithExceptions = 6923000;

		/// <summary>Code of a data output that failed.</summary>
		public const long OutputFailed = 6923001;

		/// <summary>
		/// Writes the component to p_sXmlPath as the template at p_sTemplatePath asks, then transforms it with the
		/// XSLT at p_sXsltPath into p_sTextPath. Data that could not be read is reported with code 6923000
		/// (informational); the output then goes on without it.
		/// </summary>
		public Result DoComponentOutput(IComponent p_oComponent, string p_sTemplatePath, string p_sXmlPath, string p_sXsltPath, string p_sTextPath)
		{
			Result result = Result.Success;
			try
			{
				XmlDocument template = new XmlDocument();
				template.Load(XmlUtils.FullPath(p_sTemplatePath));
				XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
				using (XmlWriter writer = XmlWriter.Create(p_sXmlPath, settings))
				{
					writer.WriteStartDocument();
					result += WriteComponent(writer, p_oComponent, template.DocumentElement);
					writer.WriteEndDocument();
				}
				XslCompiledTransform transform = new XslCompiledTransform();
				transform.Load(XmlUtils.FullPath(p_sXsltPath));
				XmlWriterSettings output = transform.OutputSettings.Clone();
				output.Encoding = new UTF8Encoding(false);
				using (XmlWriter writer = XmlWriter.Create(p_sTextPath, output))
					transform.Transform(p_sXmlPath, writer);
			}
			catch (Exception ex)
			{
				result += new Result(this, OutputFailed, ResultSeverity.Error, "DoComponentOutput: " + ex.Message, ex);
			}
			return result;
		}

		private Result WriteComponent(XmlWriter p_oWriter, IComponent p_oComponent, XmlNode p_oSpec)
		{
			Result result = Result.Success;
			if (!p_oComponent.IsLoaded && !p_oComponent.IsNullRec)
			{
				Result load = p_oComponent.LoadByKey();
				if (!load.IsSuccess || load.IsNoDataFound)
					result += new Result(this, OutputWithExceptions, ResultSeverity.Informational, p_oComponent.GetType().Name + " could not be read: " + load);
			}
			p_oWriter.WriteStartElement(p_oComponent.GetTheSchemaTable().Name);
			((System.Xml.Serialization.IXmlSerializable)p_oComponent).WriteXml(p_oWriter);
			foreach (XmlNode spec in p_oSpec.SelectNodes("_CHILD"))
			{
				string name = spec.Attributes["_PROPERTY"].Value;
				PropertyInfo property = p_oComponent.GetType().GetProperty(name);
				if (property == null)
					continue;
				object child = property.GetValue(p_oComponent);
				p_oWriter.WriteStartElement(name);
				if (child is IComponentCollection collection)
				{
					if (!collection.IsLoaded)
					{
						Result load = collection.Load();
						if (!load.IsSuccess)
							result += new Result(this, OutputWithExceptions, ResultSeverity.Informational, name + " could not be read: " + load);
					}
					foreach (object member in (IEnumerable)collection)
						result += WriteComponent(p_oWriter, (IComponent)member, spec);
				}
				else if (child is IComponent component)
				{
					result += WriteComponent(p_oWriter, component, spec);
				}
				p_oWriter.WriteEndElement();
			}
			p_oWriter.WriteEndElement();
			return result;
		}
	}
}
