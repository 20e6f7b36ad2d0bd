/*
 * Runs an end-to-end check of Data.aspx. It starts a Mono FastCGI server and nginx from the
 * repository root, then polls the page until nginx stops answering 502. It parses the body as a
 * JSON array and checks the record count and fields of the first record. Both processes are killed
 * in finally, even when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SilverlightApplication2.Web.Tests
{
    public class DataPageTests
    {
        // Serves the built src/ as the README's start does: fastcgi-mono-server4 behind nginx, on loopback.
        [Fact]
        public async Task DataPageServesTheNinePersonRecords()
        {
            // Four levels above the test binaries' folder; both processes run there, so nginx.conf
            // and src resolve relative to it.
            string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            using Process mono = Start(root, "fastcgi-mono-server4", "/applications=/:src /socket=tcp:127.0.0.1:9000");
            using Process nginx = Start(root, "nginx", "-p . -c nginx.conf -e stderr");
            try
            {
                using var client = new HttpClient();
                HttpResponseMessage response;
                // At most 61 attempts, 500 ms apart, about 30 seconds. On the last attempt a 502
                // breaks out to fail the assertion, and a connection error propagates.
                for (int tries = 0; ; tries++)
                {
                    try
                    {
                        // nginx answers 502 until the Mono server listens.
                        response = await client.GetAsync("http://127.0.0.1:8080/Data.aspx");
                        if (response.StatusCode != HttpStatusCode.BadGateway || tries == 60) break;
                    }
                    catch (HttpRequestException) when (tries < 60) { }
                    await Task.Delay(500);
                }
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                JArray records = JArray.Parse(await response.Content.ReadAsStringAsync());
                Assert.Equal(9, records.Count);
                Assert.Equal("张三", (string)records[0]["Name"]);
                Assert.NotNull(records[0]["得病类型"]);
                Assert.Equal("43.887594849178,81.3012265555597", (string)records[0]["GeographicLocation"]);
            }
            finally
            {
                // Kill(true) also ends child processes, such as nginx workers.
                nginx.Kill(true);
                mono.Kill(true);
            }
        }

        static Process Start(string root, string command, string arguments)
        {
            return Process.Start(new ProcessStartInfo(command, arguments) { WorkingDirectory = root });
        }
    }
}
