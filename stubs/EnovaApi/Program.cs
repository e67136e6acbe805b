// Stand-in for the Enova accounting API: an HTTP server on 127.0.0.1 that answers
// GET /payments with the payments held in its JSON data file, for the right Bearer token only.
// Usage: EnovaApi.exe <port> <token> <payments.json>
using System;
using System.IO;
using System.Net;
using System.Text;

internal static class Program
{
    private static void Main(string[] args)
    {
        var serwer = new HttpListener();
        serwer.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        serwer.Start();
        Console.WriteLine("Enova API (zastępnik) na porcie " + args[0]);
        while (true)
        {
            HttpListenerContext ctx = serwer.GetContext();
            if (ctx.Request.Headers["Authorization"] != "Bearer " + args[1])
                Odpowiedz(ctx, 401, "{\"error\":\"invalid token\"}");
            else if (ctx.Request.HttpMethod == "GET" && ctx.Request.Url.AbsolutePath == "/payments")
                Odpowiedz(ctx, 200, File.ReadAllText(args[2]));
            else
                Odpowiedz(ctx, 404, "{\"error\":\"not found\"}");
        }
    }

    private static void Odpowiedz(HttpListenerContext ctx, int status, string json)
    {
        byte[] dane = Encoding.UTF8.GetBytes(json);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json";
        ctx.Response.OutputStream.Write(dane, 0, dane.Length);
        ctx.Response.Close();
    }
}
