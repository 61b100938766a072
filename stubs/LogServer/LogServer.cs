// Stand-in for the class's logging server: each POST to /api/data is printed as one line and answered 200.
using System;
using System.IO;
using System.Net;

public static class LogServer
{
    public static void Main(string[] args)
    {
        Serve(args.Length > 0 ? int.Parse(args[0]) : 5080, Console.WriteLine);
    }

    // Listens on 127.0.0.1 until the process ends; any other path answers 404.
    public static void Serve(int port, Action<string> record)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath == "/api/data")
            {
                using StreamReader body = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding);
                record(body.ReadToEnd());
            }
            else
            {
                context.Response.StatusCode = 404;
            }
            context.Response.Close();
        }
    }
}
