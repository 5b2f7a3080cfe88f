// Stand-in for the SAP .NET Connector (SAP.Connector): the enums and attributes the generated proxies and structures carry.
using System;

namespace SAP.Connector
{
    public enum RFCTYPE { RFCTYPE_CHAR, RFCTYPE_DATE, RFCTYPE_BCD, RFCTYPE_TIME, RFCTYPE_BYTE, RFCTYPE_ITAB, RFCTYPE_NUM, RFCTYPE_FLOAT, RFCTYPE_INT, RFCTYPE_INT2, RFCTYPE_INT1, RFCTYPE_STRUCTURE }

    public enum RFCINOUT { IN, OUT, INOUT }

    [AttributeUsage(AttributeTargets.Method)]
    public class RfcMethodAttribute : Attribute
    {
        public string AbapName;
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class RfcParameterAttribute : Attribute
    {
        public string AbapName;
        public RFCTYPE RfcType;
        public bool Optional;
        public RFCINOUT Direction;
        public int Length;
        public int Length2;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RfcStructureAttribute : Attribute
    {
        public string AbapName;
        public int Length;
        public int Length2;
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class RfcFieldAttribute : Attribute
    {
        public string AbapName;
        public RFCTYPE RfcType;
        public int Length;
        public int Length2;
        public int Offset;
        public int Offset2;
    }
}
