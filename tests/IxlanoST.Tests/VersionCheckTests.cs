using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace Ixlano.ST.Tests
{
    /// <summary>
    /// VersionCheck.ReadXML against the version server stand-in's file (stubs/versionserver),
    /// served here on App_MyWebPri as the stand-in serves it.
    /// </summary>
    public class VersionCheckTests
    {
        [Fact]
        public void ReadXMLReadsStandInVersionFile()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            byte[] body = Encoding.UTF8.GetBytes(File.ReadAllText(Path.Combine(dir, "stubs", "versionserver", "version.xml")).Replace("@VERSION", "3.41"));

            // The port is App_MyWebPri's: a running stand-in holds it, and another test run may
            // hold it for a moment.
            HttpListener listener = null;
            for (int tries = 0; listener == null; tries++)
            {
                try
                {
                    listener = new HttpListener();
                    listener.Prefixes.Add("http://" + Properties.Resources.App_MyWebPri + "/");
                    listener.Start();
                }
                catch (Exception) when (tries < 20)
                {
                    listener = null;
                    Thread.Sleep(250);
                }
            }
            // Serves every request until the listener closes, as the stand-in does.
            Thread server = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            server.IsBackground = true;
            server.Start();
            try
            {
                VersionCheck.VersionCheckResult vcr = new VersionCheck().ReadXML();

                Assert.Equal(3.41m, vcr.Version);
                Assert.Equal(new DateTime(2026, 12, 1), vcr.Date);
                Assert.False(string.IsNullOrEmpty(vcr.WebURL));
                Assert.False(string.IsNullOrEmpty(vcr.Description));
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
