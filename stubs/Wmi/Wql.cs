// Stands in for the WQL parser of Windows WMI: the form CreateFolder uses,
// "SELECT * FROM <class> [WHERE <property> = <literal> [AND ...]]", literals quoted with ' or "
// (a backslash takes the next character as it is) or bare (True, 0, ...); compared ignoring case.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal class Wql
    {
        /// <summary>
        /// Only SELECT * with conditions of the form property = literal joined by AND gets through
        /// Parse; a property list, OR, NOT, LIKE, IS or any operator other than = makes it throw
        /// ArgumentException, whereas Windows WQL accepts all of these.
        /// </summary>
        private static readonly Regex Select = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(.*?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();

        internal string ClassName { get; private set; }

        internal static Wql Parse(string text)
        {
            Match m = Select.Match(text ?? "");
            if (!m.Success)
            {
                throw new ArgumentException("Invalid query: " + text);
            }
            Wql query = new Wql { ClassName = m.Groups[1].Value };
            string where = m.Groups[2].Value;
            int i = 0;
            while (m.Groups[2].Success)
            {
                Match property = new Regex(@"\G\s*(\w+)\s*=\s*").Match(where, i);
                if (!property.Success || property.Index + property.Length >= where.Length)
                {
                    throw new ArgumentException("Invalid query: " + text);
                }
                i = property.Index + property.Length;
                StringBuilder value = new StringBuilder();
                char quote = where[i];
                if (quote == '\'' || quote == '"')
                {
                    for (i++; i < where.Length && where[i] != quote; i++)
                    {
                        if (where[i] == '\\' && i + 1 < where.Length)
                        {
                            i++;
                        }
                        value.Append(where[i]);
                    }
                    if (i++ >= where.Length)
                    {
                        throw new ArgumentException("Invalid query: " + text);
                    }
                }
                else
                {
                    for (; i < where.Length && !char.IsWhiteSpace(where[i]); i++)
                    {
                        value.Append(where[i]);
                    }
                }
                query.conditions.Add(new KeyValuePair<string, string>(property.Groups[1].Value, value.ToString()));
                Match and = new Regex(@"\G\s*(AND\s+)?", RegexOptions.IgnoreCase).Match(where, i);
                i = and.Index + and.Length;
                if (i >= where.Length)
                {
                    break;
                }
                if (!and.Groups[1].Success)
                {
                    throw new ArgumentException("Invalid query: " + text);
                }
            }
            return query;
        }

        /// <summary>The literal a condition gives for the property, or null.</summary>
        internal string Value(string property)
        {
            return conditions.Where(c => c.Key.Equals(property, StringComparison.OrdinalIgnoreCase)).Select(c => c.Value).FirstOrDefault();
        }

        internal bool Matches(ManagementBaseObject o)
        {
            return conditions.All(c => string.Equals(Convert.ToString(o[c.Key], CultureInfo.InvariantCulture), c.Value, StringComparison.OrdinalIgnoreCase));
        }
    }
}
