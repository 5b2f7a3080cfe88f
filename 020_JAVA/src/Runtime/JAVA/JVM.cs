/*
 * Holds the native state of a JVM bridge: the JNI environment and VM pointers, a module handle, a
 * pending Java exception, startup settings kept as C strings, and class, object and method-ID
 * fields for JMX calls. Dispose calls the Dispose(bool) overload with true, then suppresses
 * finalization.
 */
using System;
using Microsoft.VisualC;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;
using System.Linq.Expressions;

namespace Runtime.JAVA
{
	public partial class JVM : IDisposable
	{
		#region support structures       

		public unsafe HINSTANCE__* g_sHandle;
		public unsafe _jthrowable* g_sException;
		private unsafe JNIEnv_* _env;
		private unsafe JavaVM_* _jvm;
		private unsafe sbyte* _classPath;
		private unsafe sbyte* _libraryPath;

		#endregion

		#region fields

		bool _remote;
		int _port;
		unsafe sbyte* _maxHeapSize;
		unsafe sbyte* _minHeapSize;
		unsafe sbyte* _additionalOptions;

		unsafe _jclass* _class_of_jmx;
		unsafe _jclass* _class_of_mbeanresult;
		unsafe _jobject* _object_jmx;

		unsafe _jmethodID* _method_jmx;
		unsafe _jmethodID* _method_connectJMX;
		unsafe _jmethodID* _method_setJmxServiceURLString;
		unsafe _jmethodID* _method_getMBeanAttributeValue;
		unsafe _jmethodID* _method_getMBeanAttributeValue2;
		unsafe _jmethodID* _method_testJMXServiceURL;
		unsafe _jmethodID* _method_isError;
		unsafe _jmethodID* _method_getErrorMessage;
		unsafe _jmethodID* _method_getData;
		unsafe _jmethodID* _method_getData2;
		unsafe _jmethodID* _method_getIntData;
		unsafe _jmethodID* _method_getLongData;
		unsafe _jmethodID* _method_getMBeansProperties;
		unsafe _jmethodID* _method_getDomains;
		unsafe _jmethodID* _method_getMBeanInfo;
		unsafe _jmethodID* _method_getMBeanInfos;
		bool _logging;
		#endregion
		
		public void Dispose()
		{
			Dispose(true);
			// Runs only after the explicit release, so a finalizer, if the class has one, does not
			// release the native pointers a second time.
			GC.SuppressFinalize(this);
		}
	}
}
