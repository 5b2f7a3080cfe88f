/*
 * Runs the service executable once with -o in the configurator's folder, and reaches the static
 * mapping helpers of its Program class by reflection to check colour and log-file severity codes
 * and how states are sorted and found.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVAVEL.ExternalObjectService.WebReference;
using Xunit;

namespace ExtObj.Tests
{
    /// <summary>038 ExtObj2SMCSvc.exe: the -o run as a process, and the mapping rules of its Program.</summary>
    public class ServiceTests
    {
        static object Program(string method, params object[] args)
        {
            // Finds Program in the assembly that holds Monitoring and invokes a public or
            // non-public static method by name; an exception thrown inside it arrives wrapped by
            // Invoke.
            return typeof(TELVAVEL.ExternalObjectService.Monitoring).Assembly.GetType("TELVAVEL.ExternalObjectService.Program")
                .GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void ReadmeRunOnce_LogsOnToTheWebHostAndEndsAtItsLicenceRefusal()
        {
            // The README's run in the connector's folder with the shipped Config.xml (NM login admin),
            // against scripts/start-webhost.sh.
            string log;
            // Exit code 255 with the licence message as the last log line marks the run ending at
            // the licence check after logging on.
            Assert.Equal(255, Fixture.RunService(Fixture.Bin + "../../../../022_TELVAVELExternalObjectConfigurat/bin/Debug/", "-o", out log));
            Assert.EndsWith("You have no valid 'External Object Connection' License on your System!", log.TrimEnd());
        }

        [Fact]
        public void SeverityMapping_ColorsAndLogfileValues()
        {
            string[] colors = new string[] { "0", "6", "2", "1", "6", "6", "6", "6", "0" };
            for (int i = 0; i < colors.Length; i++)
                Assert.Equal(colors[i], Program("MapColor2Status", i));
            Assert.Equal("3", Program("GetLogFileSeverity", 4.9m));   // truncated to 4 = warning
            Assert.Equal("6", Program("GetLogFileSeverity", 1m));
            Assert.Equal("0", Program("GetLogFileSeverity", 8m));
        }

        static CompleteState State(string node, string agent, string service, string resource)
        {
            CompleteState s = new CompleteState();
            s.node = new Item(); s.node.displayName = node;
            s.agent = new Item(); s.agent.displayName = agent;
            s.service = new Item(); s.service.key = service;
            s.resource = new Item(); s.resource.key = resource;
            return s;
        }

        [Fact]
        public void States_SortSplitsNodeFromAgentAndFindMatchesServicePlusResourceKey()
        {
            List<CompleteState> states = new List<CompleteState>();
            states.Add(State("gateway", "srv02: Web: Check", "s-http", "r-index"));
            states.Add(State("aa", "CPU", "s-cpu", "r-cpu0"));
            // Sorting through CompareCompleteState also rewrites the entry whose agent reads
            // "srv02: Web: Check" into node srv02 and agent Web Check.
            states.Sort((x, y) => (int)Program("CompareCompleteState", x, y));
            Assert.Equal("aa", states[0].node.displayName);             // shorter name first
            Assert.Equal("srv02", states[1].node.displayName);
            Assert.Equal("Web Check", states[1].agent.displayName);
            // FindState matches the service key and resource key joined, "s-http" plus "r-index";
            // the service key alone finds nothing.
            Assert.Same(states[1], Program("FindState", "s-httpr-index", states));
            Assert.Null(Program("FindState", "s-http", states));
        }
    }
}
