/*
 * Checks ModuleClient against the stub server, which the static constructor starts on port 8097
 * and sets MODULE_SERVER_URL to before any test runs.
 */
using System;
using System.Linq;
using Xunit;

namespace IxriLia
{
    /// <summary>
    /// The jobs of ModuleClient, against the stand-in server.
    /// </summary>
    public class ModuleClientTests
    {
        static ModuleClientTests()
        {
            Environment.SetEnvironmentVariable("MODULE_SERVER_URL", "http://localhost:8097/");
            Server.Start("http://localhost:8097/");
        }

        [Fact]
        public void GetResponse()
        {
            IModuleResponse response = new ModuleClient().GetResponse("<a/>");
            Assert.Equal(200, response.GetStatusCode());
            Assert.Equal("OK", response.GetStatusDescription());
            Assert.Contains("<a/>", response.GetResponseText());
            Assert.Equal(response.GetResponseText().Length, response.GetResponseLength());
            // An empty body gets a 400 from the server, and GetResponse returns that status
            // instead of throwing.
            Assert.Equal(400, new ModuleClient().GetResponse("").GetStatusCode());
        }

        [Fact]
        public void UniqueIds()
        {
            string[] ids = new ModuleClient().GetUniqueIds(3);
            Assert.Equal(3, ids.Distinct().Count());
            // A later single call must give an ID not in the earlier batch.
            Assert.DoesNotContain(new ModuleClient().GetUniqueID(), ids);
        }

        [Fact]
        public void Process()
        {
            Assert.Equal(0, new ModuleClient().Process("K1", "<a/>", out string response));
            Assert.Contains("key=\"K1\"", response);
            // Process returns the non-200 status, here 400, in place of 0.
            Assert.NotEqual(0, new ModuleClient().Process("K1", "", out response));
        }
    }
}
