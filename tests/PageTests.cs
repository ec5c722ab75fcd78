/*
 * Serves the web site from a separate process on free local ports and checks Index.aspx over HTTP.
 * The test copies the site files into a temporary folder, launches host/start.sh with the ports
 * and folder passed as environment variables, and polls until the page answers. It then changes
 * the database directly and posts the page back, and the finally block stops the host and deletes
 * the copy.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Ex._05.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port; the listener stops at once so the
        /// host can take that port.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Copies only the files directly in the folder, not subfolders; File.Copy throws if a
        /// target file already exists.
        /// </summary>
        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
        }

        [Fact]
        public async Task IndexListsEmployeesAndAPostbackShowsThemFromViewState()
        {
            // The site is a copy of src/ with a database of its own, served by host/start.sh.
            string start = Paths.Find("host/start.sh");
            // Two levels up from host/start.sh is the checkout root, which holds src.
            string source = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(start)), "src");
            string site = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(source, "bin"), Path.Combine(site, "bin"));
            File.Copy(Path.Combine(source, "Index.aspx"), Path.Combine(site, "Index.aspx"));
            File.Copy(Path.Combine(source, "Web.config"), Path.Combine(site, "Web.config"));
            string url = "http://127.0.0.1:" + FreePort() + "/Index.aspx";
            var info = new ProcessStartInfo("bash", start) { UseShellExecute = false };
            info.EnvironmentVariables["PORT"] = new Uri(url).Port.ToString();
            info.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            info.EnvironmentVariables["SITE"] = site;
            using (var host = Process.Start(info))
            using (var client = new HttpClient())
            {
                try
                {
                    string page = null;
                    // Retries every 500 ms while the host starts; the filter swallows failed
                    // requests only until the two-minute deadline, after which the exception fails
                    // the test.
                    for (var deadline = DateTime.Now.AddMinutes(2); page == null; await Task.Delay(500))
                    {
                        try
                        {
                            page = await client.GetStringAsync(url);
                        }
                        catch (HttpRequestException) when (DateTime.Now < deadline)
                        {
                        }
                    }
                    Assert.Contains("Ida Hansen", page);
                    Assert.Contains("Lars Olsen", page);
                    Assert.Contains("Kari Moe", page);

                    // Adds Per Dahl straight to the site's database, so later output shows whether
                    // the list came from view state or from a new query.
                    using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(site, "App_Data", "Northwind.db")))
                    using (var command = new SQLiteCommand("INSERT INTO Employees (LastName, FirstName) VALUES (@last, @first)", connection))
                    {
                        connection.Open();
                        command.Parameters.AddWithValue("@last", "Dahl");
                        command.Parameters.AddWithValue("@first", "Per");
                        command.ExecuteNonQuery();
                    }

                    var fields = new Dictionary<string, string>();
                    // Collects the first page's hidden inputs, HTML-decoded so the post sends
                    // their raw values.
                    foreach (Match field in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\""))
                    {
                        fields[field.Groups[1].Value] = WebUtility.HtmlDecode(field.Groups[2].Value);
                    }
                    Assert.Contains("__VIEWSTATE", fields.Keys);
                    // A postback should rebuild the list from view state, keeping Kari Moe but not
                    // Per Dahl; a plain GET queries again and shows him.
                    string postback = await (await client.PostAsync(url, new FormUrlEncodedContent(fields))).Content.ReadAsStringAsync();
                    Assert.Contains("Kari Moe", postback);
                    Assert.DoesNotContain("Per Dahl", postback);
                    Assert.Contains("Per Dahl", await client.GetStringAsync(url));
                }
                finally
                {
                    // Sends SIGTERM through kill, then gives the host up to 30 seconds to exit
                    // before its files are removed.
                    Process.Start("kill", "-TERM " + host.Id).WaitForExit();
                    host.WaitForExit(30000);
                    // Releases pooled connections to the site's database file so the delete can
                    // remove it.
                    SQLiteConnection.ClearAllPools();
                    Directory.Delete(site, true);
                }
            }
        }
    }
}
