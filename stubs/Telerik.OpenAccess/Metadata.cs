// Stand-in for the metadata classes of Telerik.OpenAccess.Metadata: the model is a plain XML
// list of <class name="Namespace.Class" table="Table" /> elements, and the container holds
// each class's table.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Telerik.OpenAccess.Metadata {
	
	public abstract class MetadataSource {
		
		public abstract MetadataContainer GetModel();
	}
	
	public class XmlMetadataSource : MetadataSource {
		
		private string xml;
		
		/// <summary>
		/// Reads the named XML resource embedded in the assembly that calls this method.
		/// </summary>
		public static XmlMetadataSource FromAssemblyResource(string name) {
			using (StreamReader reader = new StreamReader(Assembly.GetCallingAssembly().GetManifestResourceStream(name))) {
				return new XmlMetadataSource { xml = reader.ReadToEnd() };
			}
		}
		
		public override MetadataContainer GetModel() {
			MetadataContainer container = new MetadataContainer();
			foreach (XElement mapping in XElement.Parse(this.xml).Elements("class")) {
				container.Tables[(string)mapping.Attribute("name")] = (string)mapping.Attribute("table");
			}
			return container;
		}
	}
	
	public class MetadataContainer {
		
		/// <summary>
		/// Each mapped class's table, by the class's full name.
		/// </summary>
		public Dictionary<string, string> Tables { get; } = new Dictionary<string, string>();
	}
}
