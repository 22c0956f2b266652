// Stands in for System.Management (WMI) of the .NET Framework, which Mono does not implement:
// the public types and members CreateFolder calls. Queries and methods are answered by Cimv2
// (Cimv2.cs) for the local root\cimv2 namespace.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>A WQL query text.</summary>
    public class ObjectQuery
    {
        public ObjectQuery()
        {
        }

        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }
    }

    /// <summary>A WMI namespace path; only the local root\cimv2 answers.</summary>
    public class ManagementScope
    {
        private readonly string path;

        public ManagementScope(string path)
        {
            this.path = path;
        }

        public void Connect()
        {
            Cimv2.CheckScope(path);
        }
    }

    /// <summary>Runs a WQL query against the scope (the local root\cimv2 when none is given).</summary>
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ManagementScope scope;

        public ManagementObjectSearcher() : this(null, new ObjectQuery())
        {
        }

        public ManagementObjectSearcher(string queryString) : this(null, new ObjectQuery(queryString))
        {
        }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            Query = query;
        }

        public ObjectQuery Query { get; set; }

        public ManagementObjectCollection Get()
        {
            if (scope != null)
            {
                scope.Connect();
            }
            return new ManagementObjectCollection(Cimv2.Query(Query.QueryString));
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The result of a query; its enumerator is typed like the real one.</summary>
    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly IEnumerator<ManagementBaseObject> inner;

            internal ManagementObjectEnumerator(IEnumerator<ManagementBaseObject> inner)
            {
                this.inner = inner;
            }

            public ManagementBaseObject Current
            {
                get { return inner.Current; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return inner.MoveNext();
            }

            public void Reset()
            {
                inner.Reset();
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>A WMI object: the properties its class declares, names ignoring case.</summary>
    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject(string className)
        {
            ClassName = className;
            foreach (string name in Cimv2.PropertyNames(className))
            {
                properties.Add(name, null);
            }
        }

        internal string ClassName { get; private set; }

        /// <summary>Adds a property (method parameters have no fixed class).</summary>
        internal void Add(string propertyName)
        {
            properties[propertyName] = null;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                {
                    throw new ArgumentException("Not found: " + ClassName + "." + propertyName);
                }
                return value;
            }
            set
            {
                if (!properties.ContainsKey(propertyName))
                {
                    throw new ArgumentException("Not found: " + ClassName + "." + propertyName);
                }
                properties[propertyName] = value;
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A class instance; its methods are run by Cimv2.</summary>
    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string className) : base(className)
        {
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return Cimv2.MethodParameters(ClassName, methodName, true);
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            return Cimv2.Invoke(this, methodName, inParameters);
        }
    }

    /// <summary>A class ("Win32_Share" or "root\cimv2:Win32_Share"): static methods and new instances.</summary>
    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : base(Cimv2.ClassOf(path))
        {
        }

        public ManagementObject CreateInstance()
        {
            return new ManagementObject(ClassName);
        }
    }

    public class InvokeMethodOptions
    {
    }
}
