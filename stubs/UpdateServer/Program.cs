// Stand-in for the maker's update server, for running and trying the program on this machine.
// It answers a POST whose form field Program names a program listed in versions.txt beside it
// with "Version;UpdateUrl", and any other request with 404.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            // The default is UpdateServerUrl of src/App.config.
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8765/";
            string versions = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "versions.txt");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Update server listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer = null;
                if (context.Request.HttpMethod == "POST")
                {
                    string program;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                        program = HttpUtility.ParseQueryString(reader.ReadToEnd())["Program"];
                    // Read on each request, so that an edited file answers at once.
                    foreach (string line in File.ReadAllLines(versions))
                    {
                        string[] fields = line.Split(';');
                        if (fields.Length == 3 && fields[0] == program)
                            answer = fields[1] + ";" + fields[2];
                    }
                }
                context.Response.StatusCode = answer == null ? 404 : 200;
                byte[] body = Encoding.ASCII.GetBytes(answer ?? "Not found");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
