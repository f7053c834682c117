// Stands in for WMI (System.Management), which Mono leaves unimplemented and which has no service
// here: only the members that PSstart calls, answered from the repository file (repository.txt
// beside this assembly, or the file that the environment variable WMI_REPOSITORY names).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementScope
    {
        internal readonly string Namespace;

        public ManagementScope(string path)
        {
            Namespace = path;
        }
    }

    public class ManagementPath
    {
        internal readonly string ClassName;

        public ManagementPath(string path)
        {
            ClassName = path;
        }
    }

    public class WqlObjectQuery
    {
        internal readonly string Text;

        public WqlObjectQuery(string query)
        {
            Text = query;
        }
    }

    public class ObjectGetOptions
    {
        /// <summary>
        /// Nothing here reads this flag, whereas System.Management returns amended (localized)
        /// qualifier information when it is true.
        /// </summary>
        public bool UseAmendedQualifiers { get; set; }
    }

    public class QualifierData
    {
        public string Name { get; internal set; }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }
    }

    public class PropertyDataCollection : List<PropertyData>
    {
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            // An unknown property name throws KeyNotFoundException here, whereas System.Management
            // throws a ManagementException.
            get { return values[propertyName]; }
            // The setter is internal here; in System.Management any caller can set a property
            // through this indexer.
            internal set { values[propertyName] = value; }
        }
    }

    public class ManagementClass : ManagementObject
    {
        readonly string nameSpace;
        readonly string className;
        internal string[] definition;
        public ObjectGetOptions Options = new ObjectGetOptions();

        /// <summary>
        /// The options argument is dropped and Options keeps a fresh default, whereas
        /// System.Management's constructor keeps the options passed in.
        /// </summary>
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            nameSpace = scope.Namespace;
            className = path.ClassName;
        }

        // path: \\computer\namespace:Class; the computer is "." or a host name, and every computer
        // answers from the same repository.
        public ManagementClass(string path)
        {
            int slash = path.IndexOf('\\', 2);
            string computer = path.Substring(2, slash - 2);
            if (computer != "." && Uri.CheckHostName(computer) == UriHostNameType.Unknown)
                throw new ArgumentException("Invalid object path " + path);
            string local = path.Substring(slash + 1);
            nameSpace = local.Substring(0, local.LastIndexOf(':'));
            className = local.Substring(local.LastIndexOf(':') + 1);
        }

        // The class's repository line: handed in by the searcher, else looked up once.
        string[] Definition
        {
            get { return definition ?? (definition = Repository.Class(nameSpace, className)); }
        }

        public List<QualifierData> Qualifiers
        {
            get { return Repository.Field(Definition, 2).Select(q => new QualifierData { Name = q }).ToList(); }
        }

        public PropertyDataCollection Properties
        {
            get
            {
                PropertyDataCollection properties = new PropertyDataCollection();
                properties.AddRange(Repository.Field(Definition, 3).Select(p => new PropertyData { Name = p }));
                return properties;
            }
        }

        // Only __namespace is served: one instance per direct child namespace of the scope.
        public List<ManagementObject> GetInstances()
        {
            if (!className.Equals("__namespace", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("No instances of " + className + " in the repository");
            string prefix = Repository.Namespace(nameSpace) + "\\";
            return Repository.Namespaces()
                .Where(n => n.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                .Select(n => n.Substring(prefix.Length).Split('\\')[0])
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .Select(n => new ManagementObject { ["Name"] = n }).ToList();
        }
    }

    public class ManagementObjectSearcher
    {
        readonly ManagementScope scope;
        readonly WqlObjectQuery query;

        /// <summary>
        /// The options argument is ignored and may be any object here; System.Management takes
        /// EnumerationOptions, which shape how the search returns its results.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, WqlObjectQuery query, object options)
        {
            this.scope = scope;
            this.query = query;
        }

        // Only "select * from meta_class" is served: each class of the scope's own namespace.
        public List<ManagementClass> Get()
        {
            if (!query.Text.Equals("select * from meta_class", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Query not served: " + query.Text);
            string nameSpace = Repository.Namespace(scope.Namespace);
            return Repository.Lines()
                .Where(l => l[0].Equals(nameSpace, StringComparison.OrdinalIgnoreCase))
                .Select(l => new ManagementClass(scope, new ManagementPath(l[1]), null) { definition = l, ["__CLASS"] = l[1] }).ToList();
        }
    }

    // The repository: one class a line, "namespace | class | qualifiers | properties", the lists
    // comma separated; a line starting with # is a comment.
    static class Repository
    {
        internal static List<string[]> Lines()
        {
            string file = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repository.txt");
            return File.ReadAllLines(file)
                .Where(l => l.Trim().Length > 0 && !l.TrimStart().StartsWith("#"))
                .Select(l => l.Split('|').Select(f => f.Trim()).ToArray()).ToList();
        }

        internal static IEnumerable<string> Field(string[] line, int index)
        {
            return line.Length > index ? line[index].Split(',').Select(f => f.Trim()).Where(f => f.Length > 0) : Enumerable.Empty<string>();
        }

        // Every namespace that a line names, with each namespace above it.
        internal static IEnumerable<string> Namespaces()
        {
            return Lines().Select(l => l[0].Split('\\'))
                .SelectMany(parts => parts.Select((part, i) => string.Join("\\", parts.Take(i + 1))));
        }

        internal static string Namespace(string nameSpace)
        {
            if (!Namespaces().Contains(nameSpace, StringComparer.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid namespace " + nameSpace);
            return nameSpace;
        }

        internal static string[] Class(string nameSpace, string className)
        {
            Namespace(nameSpace);
            string[] line = Lines().FirstOrDefault(l => l[0].Equals(nameSpace, StringComparison.OrdinalIgnoreCase)
                                                      && l[1].Equals(className, StringComparison.OrdinalIgnoreCase));
            if (line == null)
                throw new ArgumentException("Invalid class " + className + " in namespace " + nameSpace);
            return line;
        }
    }
}
