using System;
using System.Configuration;
using System.Diagnostics;

using Zalvarex.Utils.Logger.Interface;

namespace Zalvarex.Utils.Logger.Configuration
{
    /// <summary>
    /// Representation of the rt logger configuration section in the applications configuration file.
    /// </summary>
    internal class TorriVoConfigurationHandler : ConfigurationSection
    {
        private bool modified;

        /// <summary>
        /// Constructor to support configuration section generation by ConfigurationManager.
        /// </summary>
        public TorriVoConfigurationHandler()
        {
            // The log file name defaults to the entry assembly's file name with the ".log"
            // extension. When there is no entry assembly, for example under an unmanaged host, the
            // calling assembly is used instead.
            string name;
            System.Reflection.Assembly mainAssembly = System.Reflection.Assembly.GetEntryAssembly();
            if (mainAssembly == null)
            {
                mainAssembly = System.Reflection.Assembly.GetCallingAssembly();
            }
            if (mainAssembly == null)
            {
                // This fallback is used only when neither the entry assembly nor the calling
                // assembly can be found.
                name = "Logger.log";
            }
            else
            {
                FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(mainAssembly.Location);
                name = System.IO.Path.GetFileNameWithoutExtension(myFileVersion.FileName) + ".log";
            }

            // These properties are added at run time rather than by attributes, because the
            // default file name is only known once the constructor runs.
            Properties.Add(new ConfigurationProperty("LogfileName", typeof(string), name, ConfigurationPropertyOptions.None));
            // Each flag is a nested element with its own Enabled attribute. The Logger properties
            // read and write that attribute, not this element itself.
            Properties.Add(new ConfigurationProperty("LogThreadId", typeof(LogThreadId), new LogThreadId()));
            Properties.Add(new ConfigurationProperty("LogActivity", typeof(LogActivity), new LogActivity()));
            Properties.Add(new ConfigurationProperty("LogNamespace", typeof(LogNamespace), new LogNamespace()));
            Properties.Add(new ConfigurationProperty("LogClass", typeof(LogClass), new LogClass()));
            Properties.Add(new ConfigurationProperty("LogSource", typeof(LogSrc), new LogSrc()));
        }

        /// <summary>
        /// Constructor that initializes the configuration properties.
        /// </summary>
        /// <param name="logfileName">the name of the logfile</param>
        /// <param name="severityLevel">The lowest severity level to log</param>
        public TorriVoConfigurationHandler(string logfileName, string logDirectory, Severity severityLevel, Priority priorityLevel, long maxFileSize, int maxHistoryFiles)
            : this()
        {
            // The assignments go through the validating setters, so an out-of-range value throws
            // here, and each changed value marks the section as modified.
            LogfileName = logfileName;
            LogDirectory = logDirectory;
            SeverityLevel = severityLevel;
            PriorityLevel = priorityLevel;
            MaxFileSize = maxFileSize;
            MaxHistoryFiles = maxHistoryFiles;
        }

        /// <summary>
        /// Returns or sets the defined LogfileName configuration element.
        /// </summary>
        /// <remarks>
        /// Setting this will disallow invalid file name characters.
        /// If you're trying to set an invalid file name it will throw a <see cref="ConfigurationErrorsException" /> error.
        /// </remarks>
        /// <value>Returns or sets the name of the configured logfile.</value>
        [StringValidator(InvalidCharacters = "~!@#$%^&*()[]{}/;'\"|\\:", MinLength = 0, MaxLength = 60)]
        public string LogfileName
        {
            get
            {
                return (string)base["LogfileName"];
            }

            set
            {
                // The value is written and the modified flag set only on a real change, so the
                // configuration file is not rewritten needlessly.
                if (value != (string)base["LogfileName"])
                {
                    base["LogfileName"] = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns or sets the defined LogDirectory configuration element.
        /// </summary>
        /// <remarks>
        /// Setting this will disallow invalid path name characters.
        /// If you're trying to set an invalid path name it will throw a <see cref="ConfigurationErrorsException" /> error.
        /// </remarks>
        /// <value>Returns or sets the path of the configured logfile.</value>
        [StringValidator(InvalidCharacters = "~!@#$%^&*()[]{};'\"|", MinLength = 1, MaxLength = 1024)]
        [ConfigurationProperty("LogDirectory", DefaultValue = ".", IsRequired = false)]
        public string LogDirectory
        {
            get
            {
                return (string)base["LogDirectory"];
            }

            set
            {
                if (value != (string)base["LogDirectory"])
                {
                    base["LogDirectory"] = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns or sets the defined SeverityLevel configuration element.
        /// </summary>
        /// <value>Returns or sets the severity of the configured logger writer.</value>
        [ConfigurationProperty("SeverityLevel", DefaultValue = Severity.All, IsRequired = false)]
        public Severity SeverityLevel
        {
            get
            {
                return (Severity)base["SeverityLevel"];
            }

            set
            {
                if (value != (Severity)base["SeverityLevel"])
                {
                    base["SeverityLevel"] = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns or sets the defined PriorityLevel configuration element.
        /// </summary>
        /// <value>Returns or sets the priority of logger writing.</value>
        [ConfigurationProperty("PriorityLevel", DefaultValue = Priority.High, IsRequired = false)]
        public Priority PriorityLevel
        {
            get
            {
                return (Priority)base["PriorityLevel"];
            }

            set
            {
                if (value != (Priority)base["PriorityLevel"])
                {
                    base["PriorityLevel"] = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns or sets the defined MaxFileSize configuration element.
        /// </summary>
        /// <value>Returns or sets the limit of the log file size.</value>
        [ConfigurationProperty("MaxFileSize", DefaultValue = 1048576L, IsRequired = false)]
        [LongValidator(MinValue = 1024L, MaxValue = 1073741824L)]
        public long MaxFileSize
        {
            get
            {
                return (long)base["MaxFileSize"];
            }

            set
            {
                if (value != (long)base["MaxFileSize"])
                {
                    base["MaxFileSize"] = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns or sets the defined MaxHistoryFiles configuration element.
        /// </summary>
        /// <value>Returns or sets the count of history files.</value>
        [IntegerValidator(MinValue = 0, MaxValue = 100)]
        [ConfigurationProperty("MaxHistoryFiles", DefaultValue = 10, IsRequired = false)]
        public int MaxHistoryFiles
        {
            get
            {
                return (int)base["MaxHistoryFiles"];
            }

            set
            {
                if (value != (int)base["MaxHistoryFiles"])
                {
                    base["MaxHistoryFiles"] = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns or sets the defined UseGMT configuration element.
        /// </summary>
        /// <value>Returns or sets the UseGMT flag.</value>
        [ConfigurationProperty("UseGMT", DefaultValue = false, IsRequired = false)]
        public bool UseGMT
        {
            get
            {
                return (bool)base["UseGMT"];
            }

            set
            {
                if (value != (bool)base["UseGMT"])
                {
                    base["UseGMT"] = value;
                    modified = true;
                }
            }
        }

        public LogThreadId LogThreadId
        {
            // These element setters do not set the modified flag. Changes to a nested element are
            // detected by base.IsModified instead.
            get
            {
                return (LogThreadId)base["LogThreadId"];
            }
            set
            {
                base["LogThreadId"] = value;
            }
        }

        public LogActivity LogActivity
        {
            get
            {
                return (LogActivity)base["LogActivity"];
            }
            set
            {
                base["LogActivity"] = value;
            }
        }

        public LogNamespace LogNamespace
        {
            get
            {
                return (LogNamespace)base["LogNamespace"];
            }
            set
            {
                base["LogNamespace"] = value;
            }
        }

        public LogClass LogClass
        {
            get
            {
                return (LogClass)base["LogClass"];
            }
            set
            {
                base["LogClass"] = value;
            }
        }

        public LogSrc LogSource
        {
            get
            {
                return (LogSrc)base["LogSource"];
            }
            set
            {
                base["LogSource"] = value;
            }
        }

        public string FormatDateTime(DateTime datetime)
        {
            // When UseGMT is false, the time is converted to local time. If the value passed in is
            // already local, ToLocalTime returns it unchanged; if its Kind is Unspecified, it is
            // treated as UTC.
            return string.Format("{0:yyyy-MM-dd HH:mm:ss}", UseGMT ? datetime : datetime.ToLocalTime());
        }

        /// <summary>
        /// The section is written as it stands, not as the difference to a fresh copy: Mono builds that
        /// copy with the default file name and leaves out the option elements that were loaded but not
        /// changed, so a save would lose the loaded settings.
        /// </summary>
        protected override string SerializeSection(ConfigurationElement parentElement, string name, ConfigurationSaveMode saveMode)
        {
            return base.SerializeSection(null, name, saveMode);
        }

        protected override bool IsModified()
        {
            // The framework's own check covers the nested elements, and the modified flag covers
            // changes made through the property setters; either one causes the section to be
            // saved.
            if (base.IsModified())
            {
                return true;
            }
            return modified;
        }
    }
}
