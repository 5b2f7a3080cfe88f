/*
 * Runs JMX queries through a Java helper class inside a JVM hosted in this process. The
 * constructor creates the JVM once per process under a static lock, or reuses it, then looks up
 * the JMX and MBeanResult classes, their methods and one JMX object as global references. Each
 * public query goes through Call, which attaches the thread, serializes calls and opens a local
 * frame; inside it, Connect sets the service URL and connects, then a helper method runs and its
 * MBeanResult is read. Java exceptions and reported errors become .NET exceptions.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Runtime.JAVA
{
	/// <summary>
	/// A JVM in this process (JNI invocation interface of libjvm.so) running the JMX helper class
	/// "JMX" and its result class "MBeanResult" from the class path (the LIB folder).
	/// Mono and the JVM both take signals: start the process with
	/// LD_PRELOAD=&lt;java home&gt;/lib/libjsig.so; the JVM is started with -Xrs.
	/// One JVM per process: a second JVM object uses the JVM already created.
	/// </summary>
	public partial class JVM
	{
		/// <summary>
		/// Guards _vmShared so two constructors on different threads cannot both create a JVM.
		/// </summary>
		private static readonly object _lockVM = new object();
		/// <summary>
		/// All instances share this, and Dispose never resets it.
		/// </summary>
		private static IntPtr _vmShared = IntPtr.Zero;
		/// <summary>
		/// All calls on one instance share _object_jmx, whose service URL and connection each call
		/// sets anew, so this lock keeps one call's connect and query together.
		/// </summary>
		private readonly object _lockCall = new object();
		private bool _disposed = false;

		public unsafe JVM(string classPath, string libPath, bool remote, int port, string minHeapSize, string maxHeapSize, string additionalOptions)
		{
			// Copies into unmanaged memory that Dispose frees. Only CreateVM reads these settings,
			// so they have no effect for an instance created after the process's JVM exists.
			_classPath = (sbyte*)Marshal.StringToHGlobalAnsi(classPath);
			_libraryPath = (sbyte*)Marshal.StringToHGlobalAnsi(libPath);
			_remote = remote;
			_port = port;
			_minHeapSize = (sbyte*)Marshal.StringToHGlobalAnsi(minHeapSize);
			_maxHeapSize = (sbyte*)Marshal.StringToHGlobalAnsi(maxHeapSize);
			// Null becomes empty text, which CreateVM splits into no options at all.
			_additionalOptions = (sbyte*)Marshal.StringToHGlobalAnsi(additionalOptions == null ? "" : additionalOptions);

			lock (_lockVM)
			{
				if (_vmShared == IntPtr.Zero)
					_vmShared = CreateVM();
			}
			_jvm = (JavaVM_*)_vmShared;

			// Attaches the constructing thread if it is not attached yet.
			IntPtr env = Env();
			lock (_lockCall)
			{
				// The frame collects the local references that FindClass and NewObjectA return;
				// the finally pops it even when a lookup throws.
				JNI.Fn<JNI.EnvInt>(env, JNI.PushLocalFrame)(env, 32);
				try
				{
					IntPtr cls = FindClass(env, "JMX");
					// A global reference keeps the class valid after the frame is popped and on
					// other threads.
					_class_of_jmx = (_jclass*)JNI.Fn<JNI.EnvObj>(env, JNI.NewGlobalRef)(env, cls);
					cls = FindClass(env, "MBeanResult");
					_class_of_mbeanresult = (_jclass*)JNI.Fn<JNI.EnvObj>(env, JNI.NewGlobalRef)(env, cls);

					// Names and JNI signatures must match the Java declarations exactly; for
					// example, "(ZLjava/lang/String;Ljava/lang/String;)LMBeanResult;" takes a
					// boolean and two strings and returns MBeanResult. A mismatch leaves a pending
					// NoSuchMethodError, which CheckException turns into an exception.
					_method_jmx = Method(env, _class_of_jmx, "<init>", "()V");
					_method_setJmxServiceURLString = Method(env, _class_of_jmx, "setJmxServiceURLString", "(Ljava/lang/String;)V");
					_method_connectJMX = Method(env, _class_of_jmx, "connectJMX", "(ZLjava/lang/String;Ljava/lang/String;)LMBeanResult;");
					_method_testJMXServiceURL = Method(env, _class_of_jmx, "testJMXServiceURL", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;)LMBeanResult;");
					_method_getMBeanAttributeValue = Method(env, _class_of_jmx, "getMBeanAttributeValue", "(Ljava/lang/String;Ljava/lang/String;)LMBeanResult;");
					_method_getMBeanAttributeValue2 = Method(env, _class_of_jmx, "getMBeanAttributeValue2", "(Ljava/lang/String;Ljava/lang/String;)LMBeanResult;");
					_method_getDomains = Method(env, _class_of_jmx, "getDomains", "()LMBeanResult;");
					_method_getMBeansProperties = Method(env, _class_of_jmx, "getMBeansProperties", "(Ljava/lang/String;)LMBeanResult;");
					_method_getMBeanInfo = Method(env, _class_of_jmx, "getMBeanInfo", "(Ljava/lang/String;)LMBeanResult;");
					_method_getMBeanInfos = Method(env, _class_of_jmx, "getMBeanInfos", "(Ljava/lang/String;)LMBeanResult;");
					_method_isError = Method(env, _class_of_mbeanresult, "isError", "()Z");
					_method_getErrorMessage = Method(env, _class_of_mbeanresult, "getErrorMessage", "()Ljava/lang/String;");
					_method_getData = Method(env, _class_of_mbeanresult, "getData", "()Ljava/lang/String;");
					_method_getData2 = Method(env, _class_of_mbeanresult, "getData2", "()[Ljava/lang/String;");
					_method_getIntData = Method(env, _class_of_mbeanresult, "getIntData", "()I");
					_method_getLongData = Method(env, _class_of_mbeanresult, "getLongData", "()J");

					// The no-argument constructor still gets a one-slot argument array.
					IntPtr obj = JNI.Fn<JNI.CallObject>(env, JNI.NewObjectA)(env, (IntPtr)_class_of_jmx, (IntPtr)_method_jmx, new long[1]);
					CheckException(env, "JMX.<init>");
					// The global reference keeps the helper object, and with it its connection
					// state, alive across calls.
					_object_jmx = (_jobject*)JNI.Fn<JNI.EnvObj>(env, JNI.NewGlobalRef)(env, obj);
				}
				finally
				{
					// Passing zero carries no reference out of the frame.
					JNI.Fn<JNI.EnvObj>(env, JNI.PopLocalFrame)(env, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// On the finalizer path, only the native strings are freed and the global references are
		/// left.
		/// </summary>
		~JVM()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases the helper object and the class references; the JVM itself stays loaded
		/// (a process can create its JVM only once).
		/// </summary>
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (_disposed)
				return;
			_disposed = true;
			// Global references are deleted only on explicit disposal; Env attaches the calling
			// thread if needed.
			if (disposing && _vmShared != IntPtr.Zero)
			{
				IntPtr env = Env();
				JNI.EnvObjVoid deleteGlobalRef = JNI.Fn<JNI.EnvObjVoid>(env, JNI.DeleteGlobalRef);
				if (_object_jmx != null) deleteGlobalRef(env, (IntPtr)_object_jmx);
				if (_class_of_jmx != null) deleteGlobalRef(env, (IntPtr)_class_of_jmx);
				if (_class_of_mbeanresult != null) deleteGlobalRef(env, (IntPtr)_class_of_mbeanresult);
			}
			_object_jmx = null;
			_class_of_jmx = null;
			_class_of_mbeanresult = null;
			Marshal.FreeHGlobal((IntPtr)_classPath);
			Marshal.FreeHGlobal((IntPtr)_libraryPath);
			Marshal.FreeHGlobal((IntPtr)_minHeapSize);
			Marshal.FreeHGlobal((IntPtr)_maxHeapSize);
			Marshal.FreeHGlobal((IntPtr)_additionalOptions);
			_classPath = _libraryPath = _minHeapSize = _maxHeapSize = _additionalOptions = null;
		}

		#region JMX calls

		/// <summary>True when a JMX connection to serviceUrl can be opened (with user and password when auth is set).</summary>
		public bool CheckSystem(string serviceUrl, bool auth, string user, string password)
		{
			string error = TestJMXServiceURL(serviceUrl, auth, user, password);
			// An empty error text means the connection worked; any message means it did not.
			return error.Length == 0;
		}

		/// <summary>Opens a new connection to serviceUrl; answers "" when it works, else the error.</summary>
		public unsafe string TestJMXServiceURL(string serviceUrl, bool auth, string user, string password)
		{
			return Call(delegate(IntPtr env)
			{
				// The boolean auth goes as 1 or 0 in its jvalue slot, and user and password are
				// passed even when auth is false, with null becoming empty text.
				IntPtr r = CallObject(env, _method_testJMXServiceURL, Str(env, serviceUrl), auth ? 1 : 0, Str(env, user), Str(env, password));
				// Here a reported error is returned as text instead of being thrown; a Java
				// exception still throws through CheckException.
				return IsError(env, r) ? ErrorMessage(env, r) : "";
			});
		}

		public bool GetMBeanAttributeValueBool(string serviceUrl, bool auth, string user, string password, string objectName, string attribute, string attributeType)
		{
			// Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
			// on other text.
			return Convert.ToBoolean(GetMBeanAttributeValueStr(serviceUrl, auth, user, password, objectName, attribute, attributeType));
		}

		public double GetMBeanAttributeValueDouble(string serviceUrl, bool auth, string user, string password, string objectName, string attribute, string attributeType)
		{
			// Invariant culture reads the dot as the decimal separator whatever the local culture
			// is, so "2.5" gives 2.5 even where a comma is usual.
			return Convert.ToDouble(GetMBeanAttributeValueStr(serviceUrl, auth, user, password, objectName, attribute, attributeType), CultureInfo.InvariantCulture);
		}

		public unsafe int GetMBeanAttributeValueInt(string serviceUrl, bool auth, string user, string password, string objectName, string attribute, string attributeType)
		{
			return Call(delegate(IntPtr env)
			{
				IntPtr r = Attribute(env, serviceUrl, auth, user, password, objectName, attribute, _method_getMBeanAttributeValue);
				// The number comes from getIntData, so no text is parsed on this side.
				int value = JNI.Fn<JNI.CallInt>(env, JNI.CallIntMethodA)(env, r, (IntPtr)_method_getIntData, new long[1]);
				CheckException(env, "MBeanResult.getIntData");
				return value;
			});
		}

		public unsafe long GetMBeanAttributeValueLong(string serviceUrl, bool auth, string user, string password, string objectName, string attribute, string attributeType)
		{
			return Call(delegate(IntPtr env)
			{
				IntPtr r = Attribute(env, serviceUrl, auth, user, password, objectName, attribute, _method_getMBeanAttributeValue);
				long value = JNI.Fn<JNI.CallLong>(env, JNI.CallLongMethodA)(env, r, (IntPtr)_method_getLongData, new long[1]);
				CheckException(env, "MBeanResult.getLongData");
				return value;
			});
		}

		/// <summary>The attribute's value as text (Java's String.valueOf).</summary>
		public unsafe string GetMBeanAttributeValueStr(string serviceUrl, bool auth, string user, string password, string objectName, string attribute, string attributeType)
		{
			return Call(delegate(IntPtr env)
			{
				IntPtr r = Attribute(env, serviceUrl, auth, user, password, objectName, attribute, _method_getMBeanAttributeValue);
				// A null Java string comes back as null.
				return GetString(env, CallObject(env, r, _method_getData));
			});
		}

		/// <summary>The elements of an array attribute as text.</summary>
		public unsafe string[] GetMBeanAttributeValueStrArray(string serviceUrl, bool auth, string user, string password, string objectName, string attribute, string attributeType)
		{
			return Call(delegate(IntPtr env)
			{
				// The array variant calls getMBeanAttributeValue2 and reads the result with
				// getData2.
				return Data2(env, Attribute(env, serviceUrl, auth, user, password, objectName, attribute, _method_getMBeanAttributeValue2));
			});
		}

		/// <summary>The domain names of the MBean server.</summary>
		public unsafe string[] GetDomains(string serviceUrl, bool auth, string user, string password)
		{
			return Call(delegate(IntPtr env)
			{
				// Each query reconnects first, so one instance can serve different servers one
				// after another.
				Connect(env, serviceUrl, auth, user, password);
				return Data2(env, Checked(env, CallObject(env, _method_getDomains)));
			});
		}

		/// <summary>The names of the domain's MBeans ("domain:key=value,...").</summary>
		public unsafe string[] GetMBeansProperties(string serviceUrl, bool auth, string user, string password, string domain)
		{
			return Call(delegate(IntPtr env)
			{
				Connect(env, serviceUrl, auth, user, password);
				return Data2(env, Checked(env, CallObject(env, _method_getMBeansProperties, Str(env, domain))));
			});
		}

		/// <summary>One "attribute|type|description" per readable attribute of the MBean.</summary>
		public unsafe string[] GetMBeanInfo(string serviceUrl, bool auth, string user, string password, string objectName)
		{
			return Call(delegate(IntPtr env)
			{
				Connect(env, serviceUrl, auth, user, password);
				return Data2(env, Checked(env, CallObject(env, _method_getMBeanInfo, Str(env, objectName))));
			});
		}

		/// <summary>One "objectName|attribute|type|description" per readable attribute of each MBean of the domain.</summary>
		public unsafe string[] GetMBeanInfos(string serviceUrl, bool auth, string user, string password, string domain)
		{
			return Call(delegate(IntPtr env)
			{
				Connect(env, serviceUrl, auth, user, password);
				return Data2(env, Checked(env, CallObject(env, _method_getMBeanInfos, Str(env, domain))));
			});
		}

		#endregion

		#region JNI helpers

		private delegate T JniCall<T>(IntPtr env);

		/// <summary>Runs one call on this thread's JNI environment inside its own local frame, one call at a time.</summary>
		private T Call<T>(JniCall<T> call)
		{
			if (_disposed)
				throw new ObjectDisposedException("JVM");
			IntPtr env = Env();
			lock (_lockCall)
			{
				// Local references made during the call (strings, results, array elements) are
				// freed when the frame pops; on an attached native thread they would otherwise
				// stay until detach. Results must therefore be copied into .NET objects, as
				// GetString does, before call returns.
				JNI.Fn<JNI.EnvInt>(env, JNI.PushLocalFrame)(env, 64);
				try
				{
					return call(env);
				}
				finally
				{
					JNI.Fn<JNI.EnvObj>(env, JNI.PopLocalFrame)(env, IntPtr.Zero);
				}
			}
		}

		private unsafe void Connect(IntPtr env, string serviceUrl, bool auth, string user, string password)
		{
			// The only argument slot holds the jstring reference of the URL.
			JNI.Fn<JNI.CallVoid>(env, JNI.CallVoidMethodA)(env, (IntPtr)_object_jmx, (IntPtr)_method_setJmxServiceURLString, new long[] { (long)Str(env, serviceUrl) });
			CheckException(env, "JMX.setJmxServiceURLString");
			// connectJMX answers an MBeanResult, and Checked throws its error message when it
			// reports failure.
			Checked(env, CallObject(env, _method_connectJMX, auth ? 1 : 0, Str(env, user), Str(env, password)));
		}

		private unsafe IntPtr Attribute(IntPtr env, string serviceUrl, bool auth, string user, string password, string objectName, string attribute, _jmethodID* method)
		{
			Connect(env, serviceUrl, auth, user, password);
			return Checked(env, CallObject(env, method, Str(env, objectName), Str(env, attribute)));
		}

		/// <summary>Calls a method of the JMX helper (no argument object given) or of an MBeanResult (first argument).</summary>
		private unsafe IntPtr CallObject(IntPtr env, _jmethodID* method, params object[] args)
		{
			// This overload always calls the JMX helper object; MBeanResult getters use the
			// overload below.
			IntPtr target = (IntPtr)_object_jmx;
			// The array has at least one slot, so the one passed to JNI is never empty. References
			// go in as addresses and other values through ToInt64; testJMXServiceURL, for example,
			// gets (urlRef, 1, userRef, passwordRef).
			long[] values = new long[Math.Max(args.Length, 1)];
			for (int i = 0; i < args.Length; i++)
				values[i] = args[i] is IntPtr ? (long)(IntPtr)args[i] : Convert.ToInt64(args[i]);
			IntPtr result = JNI.Fn<JNI.CallObject>(env, JNI.CallObjectMethodA)(env, target, (IntPtr)method, values);
			CheckException(env, "JMX call");
			return result;
		}

		private unsafe IntPtr CallObject(IntPtr env, IntPtr target, _jmethodID* method)
		{
			IntPtr result = JNI.Fn<JNI.CallObject>(env, JNI.CallObjectMethodA)(env, target, (IntPtr)method, new long[1]);
			CheckException(env, "MBeanResult call");
			return result;
		}

		private unsafe bool IsError(IntPtr env, IntPtr result)
		{
			byte b = JNI.Fn<JNI.CallBoolean>(env, JNI.CallBooleanMethodA)(env, result, (IntPtr)_method_isError, new long[1]);
			CheckException(env, "MBeanResult.isError");
			// A jboolean is 0 or 1, and any nonzero byte counts as true.
			return b != 0;
		}

		private unsafe string ErrorMessage(IntPtr env, IntPtr result)
		{
			return GetString(env, CallObject(env, result, _method_getErrorMessage));
		}

		/// <summary>Throws the result's error message when the Java side reports an error.</summary>
		private IntPtr Checked(IntPtr env, IntPtr result)
		{
			// Reads the error message before throwing, so the exception carries the Java side's
			// text.
			if (IsError(env, result))
				throw new Exception(ErrorMessage(env, result));
			return result;
		}

		private unsafe string[] Data2(IntPtr env, IntPtr result)
		{
			IntPtr array = CallObject(env, result, _method_getData2);
			// n is the Java array's length, and each element is converted to a .NET string in
			// order.
			int n = JNI.Fn<JNI.EnvObjInt>(env, JNI.GetArrayLength)(env, array);
			string[] items = new string[n];
			JNI.EnvObjIndex element = JNI.Fn<JNI.EnvObjIndex>(env, JNI.GetObjectArrayElement);
			for (int i = 0; i < n; i++)
				items[i] = GetString(env, element(env, array, i));
			return items;
		}

		private static IntPtr Str(IntPtr env, string s)
		{
			// Java receives an empty string instead of null.
			if (s == null)
				s = "";
			// The length is the count of UTF-16 units, which is s.Length; the result is a local
			// reference of the current frame.
			return JNI.Fn<JNI.NewStringFn>(env, JNI.NewString)(env, s, s.Length);
		}

		private static string GetString(IntPtr env, IntPtr jstr)
		{
			if (jstr == IntPtr.Zero)
				return null;
			// GetStringChars returns UTF-16 without a terminating zero, so the length read first
			// bounds the copy.
			int n = JNI.Fn<JNI.EnvObjInt>(env, JNI.GetStringLength)(env, jstr);
			IntPtr chars = JNI.Fn<JNI.GetStringCharsFn>(env, JNI.GetStringChars)(env, jstr, IntPtr.Zero);
			string s = Marshal.PtrToStringUni(chars, n);
			// Released only after PtrToStringUni has copied the characters.
			JNI.Fn<JNI.ReleaseStringCharsFn>(env, JNI.ReleaseStringChars)(env, jstr, chars);
			return s;
		}

		private static IntPtr FindClass(IntPtr env, string name)
		{
			IntPtr cls = JNI.Fn<JNI.EnvStr>(env, JNI.FindClass)(env, name);
			CheckException(env, "FindClass " + name);
			return cls;
		}

		private static unsafe _jmethodID* Method(IntPtr env, _jclass* cls, string name, string signature)
		{
			IntPtr m = JNI.Fn<JNI.GetMethodIDFn>(env, JNI.GetMethodID)(env, (IntPtr)cls, name, signature);
			CheckException(env, "GetMethodID " + name);
			return (_jmethodID*)m;
		}

		/// <summary>Prints and clears a pending Java exception and throws it as a .NET exception.</summary>
		private static void CheckException(IntPtr env, string where)
		{
			IntPtr ex = JNI.Fn<JNI.EnvObjVoidRet>(env, JNI.ExceptionOccurred)(env);
			if (ex == IntPtr.Zero)
				return;
			// ExceptionDescribe prints the Java exception and its stack trace to the system error
			// channel, such as stderr, and clears it, so later JNI calls on this thread work. The
			// .NET exception carries only the location.
			JNI.Fn<JNI.EnvVoid>(env, JNI.ExceptionDescribe)(env);
			throw new Exception("Java exception in " + where);
		}

		/// <summary>The JNI environment of the calling thread, attaching the thread (as daemon) at its first call.</summary>
		private unsafe IntPtr Env()
		{
			IntPtr vm = (IntPtr)_jvm;
			IntPtr env;
			// GetEnv answers JNI_EDETACHED for a thread not yet attached; only then is the thread
			// attached.
			int rc = JNI.Fn<JNI.VmGetEnv>(vm, JNI.GetEnv)(vm, out env, JNI.JNI_VERSION_1_8);
			if (rc == JNI.JNI_EDETACHED)
				rc = JNI.Fn<JNI.VmEnv>(vm, JNI.AttachCurrentThreadAsDaemon)(vm, out env, IntPtr.Zero);
			if (rc != JNI.JNI_OK)
				throw new Exception("JVM: cannot attach thread (" + rc + ")");
			_env = (JNIEnv_*)env;
			return env;
		}

		/// <summary>
		/// Loads libjvm.so (JAVA_HOME, else the java found in PATH) and creates the JVM, or takes the
		/// one the process has. The JVM is created on a thread of its own with a large stack, not on
		/// the process's first thread, which the JVM does not support well on Linux.
		/// </summary>
		private unsafe IntPtr CreateVM()
		{
			string lib = FindLibJvm();
			// RTLD_GLOBAL makes libjvm's symbols visible to the libraries the JVM loads
			// afterwards.
			IntPtr handle = JNI.dlopen(lib, 2 | 256); // RTLD_NOW | RTLD_GLOBAL
			if (handle == IntPtr.Zero)
				throw new Exception("JVM: cannot load " + lib + ": " + Marshal.PtrToStringAnsi(JNI.dlerror()));
			g_sHandle = (HINSTANCE__*)handle;

			// A JVM created earlier in the process by other code is taken as it is, and the
			// options below are then not applied.
			JNI.GetCreatedJavaVMs getCreated = (JNI.GetCreatedJavaVMs)Marshal.GetDelegateForFunctionPointer(JNI.dlsym(handle, "JNI_GetCreatedJavaVMs"), typeof(JNI.GetCreatedJavaVMs));
			IntPtr[] vms = new IntPtr[1];
			int count;
			if (getCreated(vms, 1, out count) == JNI.JNI_OK && count > 0)
				return vms[0];

			// Options are joined with newlines and split again below, so no option may contain a
			// newline; for example, a maximum heap size of "512m" becomes "-Xmx512m".
			string opts = "-Djava.class.path=" + Marshal.PtrToStringAnsi((IntPtr)_classPath)
				+ "\n-Djava.library.path=" + Marshal.PtrToStringAnsi((IntPtr)_libraryPath)
				+ "\n-Xms" + Marshal.PtrToStringAnsi((IntPtr)_minHeapSize)
				+ "\n-Xmx" + Marshal.PtrToStringAnsi((IntPtr)_maxHeapSize)
				+ "\n-Xrs";
			if (_remote)
				opts += "\n-Dcom.sun.management.jmxremote.port=" + _port
					+ "\n-Dcom.sun.management.jmxremote.authenticate=false\n-Dcom.sun.management.jmxremote.ssl=false";
			// Extra options are separated by spaces, with empty entries dropped: "-Da=1  -Db=2"
			// yields two options, and no single option can contain a space.
			foreach (string o in Marshal.PtrToStringAnsi((IntPtr)_additionalOptions).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				opts += "\n" + o;
			string[] options = opts.Split('\n');

			JNI.CreateJavaVM create = (JNI.CreateJavaVM)Marshal.GetDelegateForFunctionPointer(JNI.dlsym(handle, "JNI_CreateJavaVM"), typeof(JNI.CreateJavaVM));
			IntPtr vm = IntPtr.Zero;
			int rc = -1;
			Thread t = new Thread(delegate()
			{
				JNI.JavaVMOption[] o = new JNI.JavaVMOption[options.Length];
				for (int i = 0; i < options.Length; i++)
					o[i].optionString = Marshal.StringToHGlobalAnsi(options[i]);
				// Pinning keeps the array at a fixed address while the JVM reads it.
				GCHandle pin = GCHandle.Alloc(o, GCHandleType.Pinned);
				try
				{
					JNI.JavaVMInitArgs args = new JNI.JavaVMInitArgs();
					args.version = JNI.JNI_VERSION_1_8;
					args.nOptions = o.Length;
					args.options = pin.AddrOfPinnedObject();
					// With 0, an option the JVM does not recognize makes creation fail, and rc
					// carries the error.
					args.ignoreUnrecognized = 0;
					IntPtr env;
					rc = create(out vm, out env, ref args);
					// The creating thread detaches before it ends; later calls attach their own
					// threads through Env.
					if (rc == JNI.JNI_OK)
						JNI.Fn<JNI.Vm>(vm, JNI.DetachCurrentThread)(vm);
				}
				finally
				{
					pin.Free();
					for (int i = 0; i < o.Length; i++)
						Marshal.FreeHGlobal(o[i].optionString);
				}
			}, 16 * 1024 * 1024);
			t.Start();
			// Join waits for creation to finish; the thread's closure writes vm and rc.
			t.Join();
			if (rc != JNI.JNI_OK)
				throw new Exception("JVM: JNI_CreateJavaVM failed (" + rc + ")");
			return vm;
		}

		private static string FindLibJvm()
		{
			string home = Environment.GetEnvironmentVariable("JAVA_HOME");
			if (string.IsNullOrEmpty(home))
			{
				// Without JAVA_HOME, the first existing java in PATH is used.
				foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
				{
					string java = Path.Combine(dir, "java");
					if (!File.Exists(java))
						continue;
					// realpath follows symbolic links, so for a link resolving to <jdk>/bin/java
					// the home becomes <jdk>, two directory levels up.
					IntPtr p = JNI.realpath(java, IntPtr.Zero);
					if (p == IntPtr.Zero)
						continue;
					java = Marshal.PtrToStringAnsi(p);
					JNI.free(p);
					home = Path.GetDirectoryName(Path.GetDirectoryName(java));
					break;
				}
			}
			if (string.IsNullOrEmpty(home))
				throw new Exception("JVM: no Java found (set JAVA_HOME)");
			// The library is always sought under lib/server of the home found.
			return Path.Combine(home, "lib/server/libjvm.so");
		}

		#endregion
	}
}
