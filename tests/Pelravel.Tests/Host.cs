using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Crm;
using Microsoft.Xrm.Sdk;
using OblenorApi;

namespace Pelravel.Tests
{
    /// <summary>Runs a plug-in as examples/RunPlugin does, over a copy of examples/org.</summary>
    static class Host
    {
        public static readonly Guid Alice = new Guid("11111111-1111-1111-1111-111111111111");

        public static string Examples
        {
            get
            {
                // BaseDirectory ends with a separator, so each step trims it first; otherwise
                // GetDirectoryName would only drop the separator instead of moving up a folder.
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "examples", "org")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return Path.Combine(dir, "examples");
            }
        }

        public static Organization Org()
        {
            return Organization.Load(Path.Combine(Examples, "org"));
        }

        public static RemoteExecutionContext Run(IPlugin plugin, Organization org, string message, string entity, params string[] pairs)
        {
            return Run(plugin, org, message, entity, Pairs(pairs));
        }

        /// <summary>For a value that is no text, such as a two-option field's boolean.</summary>
        public static RemoteExecutionContext Run(IPlugin plugin, Organization org, string message, string entity, IEnumerable<KeyValuePair<string, object>> pairs)
        {
            // The context is built before the provider and then returned, so the caller can read
            // the OutputParameters that Execute filled.
            var context = PluginServiceProvider.Context(org, message, entity, pairs);
            plugin.Execute(new PluginServiceProvider(org, context));
            return context;
        }

        public static List<KeyValuePair<string, object>> Pairs(params string[] pairs)
        {
            // Each pair is split at its first '=' only, so a value may itself contain '='. A pair
            // with no '=' has no second part and throws. Every value stays a string.
            return pairs.Select(p => p.Split(new[] { '=' }, 2)).Select(p => new KeyValuePair<string, object>(p[0], p[1])).ToList();
        }

        public static List<Entity> Rows(RemoteExecutionContext context)
        {
            // This works only after a plug-in has set BusinessEntityCollection, which the tests
            // expect from RetrieveMultiple.
            return ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]).Entities.ToList();
        }

        public static List<string> Logged(Organization org)
        {
            // Messages come back in the order their error-log records were created.
            return org.Created.Where(e => e.LogicalName == "mkt_oblenormsierrorlog")
                .Select(e => e.GetAttributeValue<string>("mkt_transactionerrortype")).ToList();
        }
    }

    /// <summary>The web service's stand-in on a free loopback port, with examples/oblenor.xml as changed, and the org pointed at it.</summary>
    sealed class Api : IDisposable
    {
        public readonly OblenorServer Server;
        public readonly Organization Org = Host.Org();
        private readonly string file = Path.GetTempFileName();

        public Api(Action<XElement> change = null)
        {
            var data = XElement.Load(Path.Combine(Host.Examples, "oblenor.xml"));
            change?.Invoke(data);
            data.Save(file);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new OblenorServer(file, port);
            Server.Start();
            Org.Tables["mkt_oblenorapiconfig"].Rows[0]["mkt_apiurl"] = Server.Url + "soap/mktows";
        }

        public List<Entity> Rows(IPlugin plugin, string entity, params string[] pairs)
        {
            return Host.Rows(Host.Run(plugin, Org, "RetrieveMultiple", entity, pairs));
        }

        public void Dispose()
        {
            Server.Stop();
            File.Delete(file);
        }
    }
}
