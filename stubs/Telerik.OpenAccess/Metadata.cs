// Stand-in for the Telerik OpenAccess ORM runtime, which no registry serves: the mapping of persistent
// classes to tables, read from an XML resource.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Telerik.OpenAccess.Metadata
{
    /// <summary>
    /// The persistent classes of a model and the table of each.
    /// </summary>
    public class MetadataSource
    {
        internal readonly List<(Type Type, string Table)> Classes = new List<(Type Type, string Table)>();
    }

    /// <summary>
    /// A mapping written as &lt;mapping&gt;&lt;class name="Namespace.Class" table="Table" /&gt;&lt;/mapping&gt;.
    /// </summary>
    public class XmlMetadataSource : MetadataSource
    {
        /// <summary>
        /// Reads the mapping from the embedded resource of that name in whichever loaded assembly
        /// holds it; the classes it names are types of that assembly.
        /// </summary>
        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(resourceName))
                ?? throw new ArgumentException("No loaded assembly holds the resource " + resourceName + ".", nameof(resourceName));
            XmlMetadataSource source = new XmlMetadataSource();
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                foreach (XElement mapped in XDocument.Load(stream).Root.Elements("class"))
                {
                    source.Classes.Add((assembly.GetType((string)mapped.Attribute("name"), true), (string)mapped.Attribute("table")));
                }
            }
            return source;
        }
    }
}
