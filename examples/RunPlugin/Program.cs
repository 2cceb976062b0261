// Does the CRM server's part of calling a plug-in: loads an organization (stubs/Crm), builds the
// execution context as CRM does, runs the plug-in's Execute and prints what came out of it.
using System;
using System.Collections.Generic;
using System.Linq;
using Crm;
using Microsoft.Xrm.Sdk;

static class Program
{
    /// <summary>
    /// Returns 2 when fewer than four arguments are given, 1 when the plug-in's Execute throws, and
    /// 0 after printing its results.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.Error.WriteLine("usage: RunPlugin.exe <org folder> <PluginClass> <Message> <entity> [attribute=value ...]");
            return 2;
        }
        var org = Organization.Load(args[0]);
        // The class name is prefixed with the namespace and looked up in the assembly that holds
        // BaseApi; passing true makes GetType throw when no such type exists.
        var plugin = (IPlugin)Activator.CreateInstance(typeof(pelravel.plugin.api.BaseApi).Assembly.GetType("pelravel.plugin.api." + args[1], true));
        // Each extra argument splits at its first '=' only, so "a=b=c" gives key "a" and string
        // value "b=c"; this runs lazily, when Context enumerates it.
        var pairs = args.Skip(4).Select(a => a.Split(new[] { '=' }, 2)).Select(p => new KeyValuePair<string, object>(p[0], p[1]));
        var context = PluginServiceProvider.Context(org, args[2], args[3], pairs);
        try
        {
            // Only exceptions from Execute are caught; failures in loading or context building
            // propagate.
            plugin.Execute(new PluginServiceProvider(org, context));
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
            return 1;
        }
        if (context.OutputParameters.Contains("BusinessEntityCollection"))
        {
            foreach (var row in ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]).Entities)
                Console.WriteLine("row " + Describe(row));
        }
        // Created and Associated are read from the organization after Execute, so they show what
        // the plug-in did through its service.
        foreach (var created in org.Created)
            Console.WriteLine("created " + Describe(created));
        foreach (var association in org.Associated)
            Console.WriteLine("associated " + association);
        return 0;
    }

    static string Describe(Entity entity)
    {
        // A null from Plain prints as an empty value, e.g. "account name=Acme owner=".
        return entity.LogicalName + " " + string.Join(" ", entity.Attributes.Select(a => a.Key + "=" + (OrganizationService.Plain(a.Value) ?? "")));
    }

}
