// Signs in to the web system, GETs and POSTs through the session, saves and restores it, and signs out.
// Usage: WebSystemLogin <host> <user> <password>
namespace GalneVik.Examples
{
    using System;
    using System.Collections.Generic;
    using GalneVik.Web;

    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: WebSystemLogin <host> <user> <password>");
                Environment.Exit(2);
            }

            using (var login = new WebSystemLoginInfo(args[0], args[1], args[2]))
            {
                Console.WriteLine("GET:      " + login.GetRequestForString("catalog/list", "page=1"));

                var form = new Dictionary<string, string> { { "circle", "A-01" }, { "count", "2" } };
                Console.WriteLine("POST:     " + login.PostRequestForString("checklist/add", form));

                var xml = WebSystemLoginInfo.Serialize(login);
                var restored = WebSystemLoginInfo.Parse(xml);
                Console.WriteLine("Restored: " + restored.GetRequestForString("catalog/list", "page=2"));
            }

            Console.WriteLine("Signed out.");
        }
    }
}
