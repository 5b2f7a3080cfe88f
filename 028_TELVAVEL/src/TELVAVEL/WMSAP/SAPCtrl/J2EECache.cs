/*
 * Holds one set of cache statistics as plain settable properties, with a display status typed by
 * the STATECOLOR enum from SAPCtrlWebReference. Values are only stored and returned. Nothing ties
 * the counters to each other, so no code checks, for example, that Hits stays at or below Gets.
 */
using System;

namespace TELVAVEL.WMSAP.SAPCtrl
{
    /// <summary>
    /// Every string field starts as "" and every number as 0, so a fresh instance reads as empty
    /// rather than null. Only dispStatus has no initializer; it starts at the enum's zero value.
    /// </summary>
    public class J2EECache
    {
        #region Fields

        /// <summary>
        /// Size fields are long while the counters are int, so byte sizes can pass int's limit of
        /// 2,147,483,647 where counts cannot.
        /// </summary>
        private long _attrSize = 0;

        private int _cachedObjects = 0;

        private string _cacheName = "";

        private int _changes = 0;

        private int _clusterInvalidations = 0;

        private string _description = "";

        /// <summary>
        /// This is the only field whose starting value comes from its type's default rather than
        /// from an initializer.
        /// </summary>
        private TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR dispStatus;

        private int _evictions = 0;

        private int _gets = 0;

        private int _hits = 0;

        private int _instanceInvalidations = 0;

        private long _keySize = 0;

        private string _owner = "";

        private string _processName = "";

        private int _puts = 0;

        private int _removes = 0;

        private long _size = 0;

        private string _type = "";

        /// <summary>
        /// Kept as text rather than DateTime, so no parsing or time-zone handling happens in this
        /// class.
        /// </summary>
        private string _updateTime = "";

        private int _usedObjects = 0;
        #endregion

        #region Properties
        /// <summary>
        /// Attribute Size
        /// </summary>
        public long AttrSize
        {
            get { return _attrSize; }
            // Setters here accept any value, including negatives, and no property in the class
            // enforces a range.
            set { _attrSize = value; }
        }

        /// <summary>
        /// CachedObjects
        /// </summary>
        public int CachedObjects
        {
            get { return _cachedObjects; }
            set { _cachedObjects = value; }
        }

        /// <summary>
        /// Cache Name
        /// </summary>
        public string CacheName
        {
            get { return _cacheName; }
            set { _cacheName = value; }
        }

        /// <summary>
        /// Changes
        /// </summary>
        public int Changes
        {
            get { return _changes; }
            set { _changes = value; }
        }

        /// <summary>
        /// Cluster Invalidations
        /// </summary>
        public int ClusterInvalidations
        {
            get { return _clusterInvalidations; }
            set { _clusterInvalidations = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Display Status
        /// </summary>
        public TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR DispStatus
        {
            get { return dispStatus; }
            set { dispStatus = value; }
        }

        /// <summary>
        /// Evictions
        /// </summary>
        public int Evictions
        {
            get { return _evictions; }
            set { _evictions = value; }
        }

        /// <summary>
        /// Gets
        /// </summary>
        public int Gets
        {
            // Gets and Hits are independent fields. A hit ratio must be computed outside the class
            // and must guard against Gets being 0.
            get { return _gets; }
            set { _gets = value; }
        }

        /// <summary>
        /// Hits
        /// </summary>
        public int Hits
        {
            get { return _hits; }
            set { _hits = value; }
        }

        /// <summary>
        /// Instance Invalidations
        /// </summary>
        public int InstanceInvalidations
        {
            get { return _instanceInvalidations; }
            set { _instanceInvalidations = value; }
        }

        /// <summary>
        /// Key Size
        /// </summary>
        public long KeySize
        {
            get { return _keySize; }
            set { _keySize = value; }
        }

        /// <summary>
        /// Owner
        /// </summary>
        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        /// Process Name
        /// </summary>
        public string ProcessName
        {
            get { return _processName; }
            set { _processName = value; }
        }

        /// <summary>
        /// Puts
        /// </summary>
        public int Puts
        {
            get { return _puts; }
            set { _puts = value; }
        }

        /// <summary>
        /// Removes
        /// </summary>
        public int Removes
        {
            get { return _removes; }
            set { _removes = value; }
        }

        /// <summary>
        /// Size
        /// </summary>
        public long Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// UpdateTime
        /// </summary>
        public string UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        /// <summary>
        /// Used Objects
        /// </summary>
        public int UsedObjects
        {
            get { return _usedObjects; }
            set { _usedObjects = value; }
        }
        #endregion
    }
}
