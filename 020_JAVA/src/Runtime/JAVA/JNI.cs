/*
 * Declares what JVM needs to reach libjvm.so through the JNI invocation interface: opaque pointer
 * types, return codes and version, the slot numbers of the two JNI function tables, the
 * init-argument structs, Cdecl delegate types for each call shape, and libdl and libc imports.
 * dlopen and dlsym yield the exported JNI_CreateJavaVM and JNI_GetCreatedJavaVMs. Every later call
 * reads a function pointer from a JavaVM or JNIEnv table through Fn and invokes it via one of
 * these delegates.
 */
using System;
using System.Runtime.InteropServices;

// Opaque native types of the JNI invocation interface (jni.h) named by the fields of JVM; only
// their addresses are used. JNIEnv_ and JavaVM_ start with the pointer to their function table.
public struct HINSTANCE__ { private int unused; }
/// <summary>
/// Empty structs serve only as targets of typed pointers such as _jclass*; their size is never
/// used.
/// </summary>
public struct _jthrowable { }
public struct _jclass { }
public struct _jobject { }
public struct _jmethodID { }
/// <summary>
/// The table pointer must stay the first field, because Fn reads the first pointer-sized word at
/// the struct's address.
/// </summary>
public unsafe struct JNIEnv_ { public IntPtr* functions; }
public unsafe struct JavaVM_ { public IntPtr* functions; }

namespace Runtime.JAVA
{
	/// <summary>
	/// Entry points of libjvm.so and the slots of the JNI function tables (index as in jni.h) that
	/// JVM calls.
	/// </summary>
	internal static class JNI
	{
		public const int JNI_OK = 0;
		/// <summary>
		/// GetEnv returns this when the calling thread is not attached to the JVM.
		/// </summary>
		public const int JNI_EDETACHED = -2;
		public const int JNI_VERSION_1_8 = 0x00010008;

		// JNIInvokeInterface_
		public const int AttachCurrentThreadAsDaemon = 7, DetachCurrentThread = 5, GetEnv = 6;
		// JNINativeInterface_
		public const int FindClass = 6, ExceptionOccurred = 15, ExceptionDescribe = 16, PushLocalFrame = 19,
			PopLocalFrame = 20, NewGlobalRef = 21, DeleteGlobalRef = 22, GetMethodID = 33, NewObjectA = 30,
			CallObjectMethodA = 36, CallBooleanMethodA = 39, CallIntMethodA = 51, CallLongMethodA = 54,
			CallVoidMethodA = 63, NewString = 163, GetStringLength = 164, GetStringChars = 165,
			ReleaseStringChars = 166, GetArrayLength = 171, GetObjectArrayElement = 173;

		[StructLayout(LayoutKind.Sequential)]
		public struct JavaVMOption
		{
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		/// <summary>
		/// Sequential layout matches the C struct: two ints, then the options pointer, then one
		/// byte for the jboolean.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct JavaVMInitArgs
		{
			public int version;
			public int nOptions;
			public IntPtr options;
			public byte ignoreUnrecognized;
		}

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int CreateJavaVM(out IntPtr vm, out IntPtr env, ref JavaVMInitArgs args);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int GetCreatedJavaVMs(IntPtr[] vms, int size, out int count);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int VmEnv(IntPtr vm, out IntPtr env, IntPtr arg);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int VmGetEnv(IntPtr vm, out IntPtr env, int version);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int Vm(IntPtr vm);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr EnvStr(IntPtr env, [MarshalAs(UnmanagedType.LPStr)] string name);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr EnvObj(IntPtr env, IntPtr obj);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EnvVoid(IntPtr env);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr EnvObjVoidRet(IntPtr env);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EnvObjVoid(IntPtr env, IntPtr obj);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int EnvInt(IntPtr env, int capacity);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int EnvObjInt(IntPtr env, IntPtr obj);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr EnvObjIndex(IntPtr env, IntPtr array, int index);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr GetMethodIDFn(IntPtr env, IntPtr cls, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string sig);
		/// <summary>
		/// The long array is passed as a pointer to its first element, so each long fills one
		/// 8-byte jvalue argument slot.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr CallObject(IntPtr env, IntPtr obj, IntPtr method, long[] args);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate byte CallBoolean(IntPtr env, IntPtr obj, IntPtr method, long[] args);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int CallInt(IntPtr env, IntPtr obj, IntPtr method, long[] args);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate long CallLong(IntPtr env, IntPtr obj, IntPtr method, long[] args);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CallVoid(IntPtr env, IntPtr obj, IntPtr method, long[] args);
		/// <summary>
		/// LPWStr passes the string as UTF-16, and length is its count of UTF-16 units.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr NewStringFn(IntPtr env, [MarshalAs(UnmanagedType.LPWStr)] string chars, int length);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr GetStringCharsFn(IntPtr env, IntPtr str, IntPtr isCopy);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ReleaseStringCharsFn(IntPtr env, IntPtr str, IntPtr chars);

		[DllImport("libdl.so.2")]
		public static extern IntPtr dlopen(string file, int mode);
		[DllImport("libdl.so.2")]
		public static extern IntPtr dlsym(IntPtr handle, string name);
		[DllImport("libdl.so.2")]
		public static extern IntPtr dlerror();
		/// <summary>
		/// With a null resolved buffer, realpath allocates the result with malloc, so the caller
		/// releases it with free.
		/// </summary>
		[DllImport("libc", SetLastError = true)]
		public static extern IntPtr realpath(string path, IntPtr resolved);
		[DllImport("libc")]
		public static extern void free(IntPtr p);

		/// <summary>Function number index of the table the JNIEnv_ or JavaVM_ at p points to.</summary>
		public static unsafe T Fn<T>(IntPtr p, int index) where T : class
		{
			// p points at the struct whose first field points at the table; the first dereference
			// yields the table, the second the function address at the slot.
			IntPtr fn = (*(IntPtr**)p)[index];
			// All threads share the cache, so every read and insert happens under this lock.
			lock (_delegates)
			{
				Delegate d;
				// Delegates are cached per function address, so a slot must always be requested
				// with the same delegate type; otherwise the cast below throws
				// InvalidCastException.
				if (!_delegates.TryGetValue(fn, out d))
				{
					d = Marshal.GetDelegateForFunctionPointer(fn, typeof(T));
					_delegates.Add(fn, d);
				}
				return (T)(object)d;
			}
		}

		private static readonly System.Collections.Generic.Dictionary<IntPtr, Delegate> _delegates = new System.Collections.Generic.Dictionary<IntPtr, Delegate>();
	}
}
