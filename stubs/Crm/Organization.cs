// Stand-in for a CRM organization's data (the CRM server can't be had here): one in-memory table an
// entity, loaded from a folder of CSV files, one file an entity named <entity>.csv.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Xrm.Sdk;

namespace Crm
{
    public class Table
    {
        public string Name;
        public string IdName;
        public HashSet<string> Columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public List<Entity> Rows = new List<Entity>();
    }

    public class Organization
    {
        public Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        /// <summary>What Create and Associate did, in order, for the host to print.</summary>
        public List<Entity> Created = new List<Entity>();
        public List<string> Associated = new List<string>();

        public Table Table(string entity)
        {
            Table table;
            if (entity == null || !Tables.TryGetValue(entity, out table))
                throw Fault("Could not find an entity with name " + entity);
            return table;
        }

        public static Exception Fault(string message)
        {
            // The fault carries only a message, so its ErrorCode stays 0, whereas faults from the
            // CRM server carry the platform's numeric error code.
            return new System.ServiceModel.FaultException<OrganizationServiceFault>(
                new OrganizationServiceFault { Message = message }, new System.ServiceModel.FaultReason(message));
        }

        /// <summary>
        /// Line 1 holds the columns, "name" or "name:type" (string, int, bool, date, guid, option,
        /// ref:entity); the column "entityid" is the record's id; an empty value leaves it unset.
        /// </summary>
        public static Organization Load(string folder)
        {
            var org = new Organization();
            foreach (var file in Directory.GetFiles(folder, "*.csv").OrderBy(f => f, StringComparer.Ordinal))
            {
                var lines = File.ReadAllLines(file, Encoding.UTF8).Where(l => l.Trim().Length > 0).ToList();
                var table = new Table { Name = Path.GetFileNameWithoutExtension(file) };
                table.IdName = table.Name + "id";
                table.Columns.Add(table.IdName);
                var header = SplitLine(lines.Count > 0 ? lines[0] : "").Select(h => h.Split(new[] { ':' }, 2)).ToList();
                foreach (var h in header)
                    table.Columns.Add(h[0].Trim());
                foreach (var line in lines.Skip(1))
                {
                    var values = SplitLine(line);
                    var row = new Entity(table.Name);
                    for (int i = 0; i < header.Count && i < values.Count; i++)
                    {
                        if (values[i].Length == 0) continue;
                        var name = header[i][0].Trim();
                        var value = Parse(values[i], header[i].Length > 1 ? header[i][1].Trim() : "string");
                        row[name] = value;
                    }
                    row.Id = row.Contains(table.IdName) ? Guid.Parse(row[table.IdName].ToString()) : Guid.NewGuid();
                    row[table.IdName] = row.Id;
                    table.Rows.Add(row);
                }
                org.Tables[table.Name] = table;
            }
            return org;
        }

        private static object Parse(string text, string type)
        {
            switch (type)
            {
                case "string": return text;
                case "int": return int.Parse(text, CultureInfo.InvariantCulture);
                case "bool": return bool.Parse(text);
                case "date": return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                case "guid": return Guid.Parse(text);
                case "option": return new OptionSetValue(int.Parse(text, CultureInfo.InvariantCulture));
            }
            if (type.StartsWith("ref:"))
                return new EntityReference(type.Substring(4), Guid.Parse(text));
            throw new FormatException("Unknown column type " + type);
        }

        /// <summary>Comma-separated values; a value in double quotes may hold commas and "" for a quote.</summary>
        private static List<string> SplitLine(string line)
        {
            var values = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { current.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else current.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { values.Add(current.ToString()); current.Clear(); }
                else current.Append(c);
            }
            values.Add(current.ToString());
            return values;
        }
    }
}
