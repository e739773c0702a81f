/*
 * Asks a server for a program's current version and update address, and opens web pages in the
 * shell's default handler. GetServerResponse POSTs the program name as a form field and reads the
 * whole reply as text. It splits the reply on ';' into a ServerInfo, with the version first and
 * the update address second, and passes failures back to the caller. ShowWebPage hands a URL to
 * Process.Start and reports failures in message boxes instead of throwing.
 */
using System;
using System.Text;
using System.Configuration.Install;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;


namespace TemperatureConvertor
{
    class VersionCheck
    {
        public struct ServerInfo
        {
            public string ServerVersion;
            public string ServerUpdateUrl;
        }

        public static ServerInfo GetServerResponse(string serverUrl, string programName, WebProxy webproxy)
        {          
            ASCIIEncoding encoding = new ASCIIEncoding();

            // With programName "Conv" the body is "Program=Conv"; ASCII encoding turns any
            // non-ASCII character into '?'.
            string postData = string.Format("Program={0}", programName);
            byte[] data = encoding.GetBytes(postData);

            //Get Post stream.
            WebRequest request = WebRequest.Create(serverUrl);         
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // The length is taken from the encoded bytes that are written below, not from the
            // string.
            request.ContentLength = data.Length;
            request.Proxy = webproxy;
            
            Stream newstream;
            WebResponse response;
            StreamReader reader;
            string result;
            string[] serverinfo;
            ServerInfo si;

            try
            {
                using (newstream = request.GetRequestStream())
                    newstream.Write(data, 0, data.Length);

                //Get Response.
                using (response = request.GetResponse())
                using (reader = new StreamReader(response.GetResponseStream()))
                    result = reader.ReadToEnd();
                // A reply "2.1;X" gives version "2.1" and address "X". A reply without ';' makes
                // index 1 throw IndexOutOfRangeException, and anything after a second ';' is
                // ignored.
                serverinfo = result.Split(';');
                si = new ServerInfo();
                si.ServerVersion = serverinfo[0];
                si.ServerUpdateUrl = serverinfo[1];                      
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return si;
        }

        public static void ShowWebPage(string urlstring)
        {
            string errorString = string.Empty;
            string caption = string.Empty;

            try
            {
                Process.Start(urlstring);
            }
            catch (Win32Exception ex)
            {
                // Only this error code shows the no-browser message; any other Win32Exception is
                // caught and dropped without notice.
                if (ex.ErrorCode == -2147467259)
                {
                    errorString = "There is no browser exist in this machine.";
                    caption = "Error";
                    MessageBox.Show(errorString, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                errorString = "Can't visit this website.";
                caption = "Error";
                MessageBox.Show(errorString, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
