/*
 * Uses a local HTTP listener that answers one request at a time. It checks that GetServerResponse
 * posts the program name as a form field and splits a version;url answer into its two parts, and
 * that an answer with no separator throws.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace TemperatureConvertor.Tests
{
    public class VersionCheckTests
    {
        const string Url = "http://localhost:8766/";

        // Answers one request with the given text and gives back the body that was posted.
        static Task<string> AnswerOnce(HttpListener listener, string answer)
        {
            // Runs on a pool thread because GetContext blocks until the request under test
            // arrives.
            return Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                // The posted body is read before answering, so the caller can check exactly what
                // was sent.
                string posted = new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] body = Encoding.ASCII.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                return posted;
            });
        }

        [Fact]
        public void GetServerResponsePostsTheProgramAndParsesVersionAndUrl()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            try
            {
                Task<string> posted = AnswerOnce(listener, "2.1.0;http://localhost/update");
                VersionCheck.ServerInfo info = VersionCheck.GetServerResponse(Url, "TemperatureConvertor", null);
                // Result waits for the listener task, which finishes only after the request body
                // has been read.
                Assert.Equal("Program=TemperatureConvertor", posted.Result);
                Assert.Equal("2.1.0", info.ServerVersion);
                Assert.Equal("http://localhost/update", info.ServerUpdateUrl);

                // An answer with no semicolon gives a single field, and the test expects
                // IndexOutOfRangeException from the missing second one.
                AnswerOnce(listener, "2.1.0");
                Assert.Throws<IndexOutOfRangeException>(() => VersionCheck.GetServerResponse(Url, "TemperatureConvertor", null));
            }
            finally
            {
                // Closing in finally frees the port even when an assert fails, so later runs can
                // bind it again.
                listener.Close();
            }
        }
    }
}
