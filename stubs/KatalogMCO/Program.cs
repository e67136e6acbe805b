// Stand-in for the MCO catalogue's delivery-route service: an HTTP server on 127.0.0.1 that
// accepts the routes POSTed to /routes (replacing those with the same id), keeps them in its
// JSON data file and lists them back on GET /routes.
// Usage: KatalogMCO.exe <port> <routes.json>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

internal static class Program
{
    private static void Main(string[] args)
    {
        var json = new JavaScriptSerializer();
        var serwer = new HttpListener();
        serwer.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        serwer.Start();
        Console.WriteLine("Katalog MCO (zastępnik) na porcie " + args[0]);
        while (true)
        {
            HttpListenerContext ctx = serwer.GetContext();
            int status = 200;
            if (ctx.Request.Url.AbsolutePath != "/routes")
                status = 404;
            else if (ctx.Request.HttpMethod == "POST")
            {
                List<Dictionary<string, object>> nowe;
                using (var czytnik = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    nowe = json.Deserialize<List<Dictionary<string, object>>>(czytnik.ReadToEnd());
                var trasy = Wczytaj(json, args[1]).Where(t => !nowe.Any(n => Equals(n["id"], t["id"]))).Concat(nowe);
                File.WriteAllText(args[1], json.Serialize(trasy.OrderBy(t => Convert.ToInt32(t["id"])).ToList()));
            }
            byte[] dane = Encoding.UTF8.GetBytes(status == 200 ? json.Serialize(Wczytaj(json, args[1])) : "{\"error\":\"not found\"}");
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(dane, 0, dane.Length);
            ctx.Response.Close();
        }
    }

    private static List<Dictionary<string, object>> Wczytaj(JavaScriptSerializer json, string plik)
    {
        return File.Exists(plik) ? json.Deserialize<List<Dictionary<string, object>>>(File.ReadAllText(plik)) : new List<Dictionary<string, object>>();
    }
}
