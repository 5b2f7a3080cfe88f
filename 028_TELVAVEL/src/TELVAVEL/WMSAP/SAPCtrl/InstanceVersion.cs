/*
 * Two plain data holders with no behaviour. InstanceVersion carries a file name, a time and a
 * version text, and InstanceProperty carries a name, a type and a value, all as strings.
 */
using System;

namespace TELVAVEL.WMSAP.SAPCtrl
{
    /// <summary>
    /// Each field starts as an empty string rather than null, so a new object can be concatenated
    /// or compared at once. The setters store whatever they are given, including null.
    /// </summary>
    public class InstanceVersion
    {
        private string _fileName = "";
        private string _time = "";
        private string _versionInfo = "";

        public InstanceVersion()
        { 
        }

        public String FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }        

        public String Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }           

        public String VersionInfo
        {
            get
            {
                return _versionInfo;
            }
            set
            {
                _versionInfo = value;
            }
        }  
    }

    /// <summary>
    /// Has the same shape as InstanceVersion: three string properties that start empty and are not
    /// checked or converted, so Value holds whatever text it is given.
    /// </summary>
    public class InstanceProperty
    {
        private string _name = "";
        private string _type = "";
        private string _value = "";

        public InstanceProperty()
        {
        }

        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }                    

        public String Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }               

        public String Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }         
    }
}
