/*
 * Holds the native state of a Java VM hosted through JNI: the VM and environment pointers, startup
 * settings kept as sbyte pointers, and cached class, object and method handles named for a JMX
 * helper. Dispose follows the standard pattern, and two native value structs copy through Module1.
 */
using System;

namespace Runtime.JAVA
{
	public partial class JVM : IDisposable
	{
		public unsafe HINSTANCE__ *g_sHandle;
		public unsafe _jthrowable *g_sException;

		/// <summary>
		/// Under JNI a JNIEnv pointer is valid only on the thread it came from, so this cached one
		/// must be used from that thread.
		/// </summary>
		unsafe JNIEnv_ *_env;
		unsafe JavaVM_ *_jvm;
		unsafe sbyte *_classPath;
		unsafe sbyte *_libraryPath;
		bool _remote;
		int _port;
		unsafe sbyte *_maxHeapSize;
		unsafe sbyte *_minHeapSize;
		unsafe sbyte *_additionalOptions;

		unsafe _jclass *_class_of_jmx;
		unsafe _jclass *_class_of_mbeanresult;
		unsafe _jobject *_object_jmx;
		unsafe _jmethodID *_method_jmx;
		unsafe _jmethodID *_method_connectJMX;
		unsafe _jmethodID *_method_setJmxServiceURLString;
		unsafe _jmethodID *_method_getMBeanAttributeValue;
		unsafe _jmethodID *_method_getMBeanAttributeValue2;
		unsafe _jmethodID *_method_testJMXServiceURL;
		unsafe _jmethodID *_method_isError;
		unsafe _jmethodID *_method_getErrorMessage;
		unsafe _jmethodID *_method_getData;
		unsafe _jmethodID *_method_getIntData;
		unsafe _jmethodID *_method_getLongData;
		unsafe _jmethodID *_method_getMBeansProperties;
		unsafe _jmethodID *_method_getDomains;
		unsafe _jmethodID *_method_getMBeanInfo;
		unsafe _jmethodID *_method_getMBeanInfos;

		public void Dispose()
		{
			// Passing true marks an explicit call; SuppressFinalize then keeps any finalizer from
			// running the cleanup a second time.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Native
{
	internal struct NativeValueA
	{
		/// <summary>
		/// Both pointers must address valid structs; the copy is done by Module1.pv.
		/// </summary>
		public static unsafe void CopyFrom(NativeValueA *t, NativeValueA *@as)
		{
			Module1.pv(t, @as);
		}
	}

	internal struct NativeValueB
	{
		public static unsafe void CopyFrom(NativeValueB *t, NativeValueB *@as)
		{
			Module1.pw(t, @as);
		}
	}
}
