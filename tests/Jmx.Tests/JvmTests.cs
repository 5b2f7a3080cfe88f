using System;
using Runtime.JAVA;
using Xunit;

namespace Jmx.Tests
{
    // Needs scripts/start-jmx-target.sh. One JVM per process: every JVM object uses the same one.
    // One collection: the tests share the test folder's files and the process's JVM.
    [Collection("JMX")]
    public class JvmTests
    {
        static JVM NewJvm()
        {
            return new JVM(JmxServiceTests.Dir + "LIB", "./", false, 0, "32m", "128m", "");
        }

        [Fact]
        public void CheckSystem_AnswersOnlyAReachableTargetWithRightCredentials()
        {
            JVM jvm = NewJvm();
            Assert.True(jvm.CheckSystem(JmxServiceTests.Url, false, "", ""));
            Assert.False(jvm.CheckSystem("service:jmx:rmi:///jndi/rmi://127.0.0.1:9/jmxrmi", false, "", ""));
            Assert.True(jvm.CheckSystem(JmxServiceTests.AuthUrl, true, "monitorRole", "secret"));
            Assert.False(jvm.CheckSystem(JmxServiceTests.AuthUrl, true, "monitorRole", "wrong"));
            Assert.Contains("Authentication failed", jvm.TestJMXServiceURL(JmxServiceTests.AuthUrl, false, "", ""));
        }

        [Fact]
        public void GetMBeanAttributeValue_ReadsEachTypeAndThrowsOnUnknownAttribute()
        {
            JVM jvm = NewJvm();
            string u = JmxServiceTests.Url;
            Assert.True(jvm.GetMBeanAttributeValueInt(u, false, "", "", "java.lang:type=Threading", "ThreadCount", "int") > 0);
            Assert.True(jvm.GetMBeanAttributeValueLong(u, false, "", "", "java.lang:type=Runtime", "Uptime", "long") > 1000);
            Assert.Contains("VM", jvm.GetMBeanAttributeValueStr(u, false, "", "", "java.lang:type=Runtime", "VmName", "java.lang.String"));
            jvm.GetMBeanAttributeValueDouble(u, false, "", "", "java.lang:type=OperatingSystem", "SystemLoadAverage", "double");
            Assert.False(jvm.GetMBeanAttributeValueBool(u, false, "", "", "java.lang:type=Memory", "Verbose", "boolean"));
            Exception ex = Assert.Throws<Exception>(delegate { jvm.GetMBeanAttributeValueInt(u, false, "", "", "java.lang:type=Threading", "NoSuch", "int"); });
            Assert.Contains("AttributeNotFoundException", ex.Message);
        }
    }
}
