/*
 * Runs the sample command-line client in the test process through its entry point and checks what
 * it prints for no arguments, an unknown command and a number that will not parse.
 */
using System;
using System.IO;
using Xunit;

namespace FleetManagerAPI.Tests
{
    public class SampleClientTests
    {
        /// <summary>Runs the client's own Main as the command line does and returns what it printed.</summary>
        internal static string RunClient(params string[] args)
        {
            // Console output is captured for the call and restored in the finally, even if Main
            // throws.
            var saved = Console.Out;
            var sw = new StringWriter();
            Console.SetOut(sw);
            try { typeof(SampleClient.lantevel.fmapi.FleetManagerAPI).Assembly.EntryPoint.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(saved); }
            return sw.ToString();
        }

        [Fact]
        public void NoArgumentsOrAnUnknownCommandPrintTheHelp()
        {
            Assert.StartsWith("Please pass in the command, the user name and the password", RunClient().Trim());
            Assert.Contains("SampleClient.exe GetServiceInfo username password", RunClient("NoSuchCommand", "u", "p"));
        }

        [Fact]
        public void ABadNumberPrintsItsParseMessage()
        {
            // The client prints the FormatException's own message for "twelve" as its whole
            // output.
            Assert.Equal("Input string was not in a correct format.", RunClient("GetGPSReadingsForVehicle", "u", "p", "twelve").Trim());
        }
    }
}
