// Stand-in for the online form service that receives the scripts' posts at a form's formResponse
// address: for every POST it prints the path, then each url-encoded field, "name = value", in the
// order received, and answers 200. Run: dotnet run --project stubs/FormsServer -- http://localhost:8080/
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

var listener = new HttpListener();
listener.Prefixes.Add(args[0]);
listener.Start();
Console.WriteLine("Listening on " + args[0]);
await FormsServer.Serve(listener, Console.Out);

public static class FormsServer
{
    public static async Task Serve(HttpListener listener, TextWriter output)
    {
        while (true)
        {
            var context = await listener.GetContextAsync();
            if (context.Request.HttpMethod == "POST")
            {
                output.WriteLine(context.Request.Url.AbsolutePath);
                var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
                foreach (var pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var nameValue = pair.Split('=', 2);
                    output.WriteLine(WebUtility.UrlDecode(nameValue[0]) + " = " + WebUtility.UrlDecode(nameValue.Length > 1 ? nameValue[1] : ""));
                }
                output.Flush();
            }
            context.Response.StatusCode = 200;
            context.Response.Close();
        }
    }
}
