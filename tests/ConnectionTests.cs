/*
 * Checks that the connection test accepts only the account that Host.SapSystem writes: client 800,
 * user clerk, password secret on system DEV. Each wrong client, password or system is expected to
 * throw a plain Exception whose message names the wrong value.
 */
using System;
using CB_ERP_DocumentsKC.Sap;
using Xunit;

namespace CB_ERP_DocumentsKC.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void TestConnectionPassesOnlyForAUserOfAnExistingSystem()
        {
            // Recreates the DEV folder with its users file, so the first call, which must not
            // throw, has a known account.
            Host.SapSystem();
            var connector = new Connector();
            connector.Setup(false, false);
            connector.TestConnection("800", "clerk", "secret", "DEV", 0, string.Empty, string.Empty, "EN");

            Exception wrongPassword = Assert.Throws<Exception>(() => connector.TestConnection("800", "clerk", "guess", "DEV", 0, string.Empty, string.Empty, "EN"));
            Assert.StartsWith("Connection to SAP failed:\r\n", wrongPassword.Message);
            Assert.Contains("password", wrongPassword.Message);
            Exception wrongClient = Assert.Throws<Exception>(() => connector.TestConnection("801", "clerk", "secret", "DEV", 0, string.Empty, string.Empty, "EN"));
            Assert.Contains("801", wrongClient.Message);
            Exception noSystem = Assert.Throws<Exception>(() => connector.TestConnection("800", "clerk", "secret", "PRD", 0, string.Empty, string.Empty, "EN"));
            Assert.Contains("PRD", noSystem.Message);
            connector.Close();
        }
    }
}
