/*
 * Defines a remote reader of counter values addressed by narrow path strings, plus the
 * ReaderErrors codes it returns. Reads come singly through get_value, or in bulk through
 * get_values, which sends a sequence of paths and receives a sequence of doubles. object_available
 * and get_instances inspect a counter object, and get_CounterNameByIndex turns a numeric id into a
 * name. Every method except shutdown and ping returns ReaderErrors and gives data through out
 * parameters. Those two are void, so a failed call reaches the caller only as a CORBA system
 * exception.
 */
namespace PerformanceReader {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "IPerfReader.idl"
    /// <remarks>
    /// IDL:PerformanceReader/ReaderErrors:1.0
    /// </remarks>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:PerformanceReader/ReaderErrors:1.0")]
    [Serializable()]
    public enum ReaderErrors {
        
        /// <summary>
        /// Success is ordinal 0, so a ReaderErrors variable left at its C# default already reads as
        /// success. Check the value actually returned.
        /// </summary>
        NO_ERRROR = 0,
        
        PDH_DLL_NOT_LOADED = 1,
        
        PDH_ERROR = 2,
        
        SYNC_ERROR = 3,
        
        UNKNOWN_ERROR = 4,
        
        READER_SHUTDOWN = 5,
    }
    
    /// <remarks>
    /// IDL:PerformanceReader/IReader:1.0
    /// </remarks>
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    [RepositoryIDAttribute("IDL:PerformanceReader/IReader:1.0")]
    public interface IReader : IIdlEntity {
        
        /// <remarks>
        /// IDL:PerformanceReader/IReader/get_value:1.0
        /// </remarks>
        [FromIdlNameAttribute("get_value")]
        ReaderErrors get_value([WideCharAttribute(false)] [StringValueAttribute()] string counterPath, out double value);

        /// <remarks>
        /// IDL:PerformanceReader/IReader/get_values:1.0
        /// </remarks>
        [FromIdlNameAttribute("get_values")]
        ReaderErrors get_values([IdlSequenceAttribute(0)] [WideCharAttribute(false)] [StringValueAttribute()] string[] counterPaths, [IdlSequenceAttribute(0)] out double[] values);

        /// <remarks>
        /// IDL:PerformanceReader/IReader/object_available:1.0
        /// </remarks>
        [FromIdlNameAttribute("object_available")]
        ReaderErrors object_available([WideCharAttribute(false)] [StringValueAttribute()] string counterObject, out bool available);
        
        /// <remarks>
        /// IDL:PerformanceReader/IReader/get_instances:1.0
        /// </remarks>
        [FromIdlNameAttribute("get_instances")]
        ReaderErrors get_instances([WideCharAttribute(false)] [StringValueAttribute()] string counterObject, [IdlSequenceAttribute(0)] [WideCharAttribute(false)] [StringValueAttribute()] out string[] instances);
        
        /// <remarks>
        /// IDL:PerformanceReader/IReader/get_CounterNameByIndex:1.0
        /// </remarks>
        [FromIdlNameAttribute("get_CounterNameByIndex")]
        ReaderErrors get_CounterNameByIndex(int lCounterID, [WideCharAttribute(false)] [StringValueAttribute()] out string strCounterName);
        
        /// <remarks>
        /// IDL:PerformanceReader/IReader/shutdown:1.0
        /// </remarks>
        [FromIdlNameAttribute("shutdown")]
        void shutdown();
        
        /// <remarks>
        /// IDL:PerformanceReader/IReader/ping:1.0
        /// </remarks>
        [FromIdlNameAttribute("ping")]
        void ping();
    }
}
