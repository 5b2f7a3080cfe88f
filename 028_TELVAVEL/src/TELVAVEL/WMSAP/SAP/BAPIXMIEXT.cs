/*
 * Maps the one-field ABAP structure BAPIXMIEXT for RFC marshalling and XML serialization, using
 * the same attribute layout as the other structure classes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    [Serializable()]
    [RfcStructureAttribute(AbapName="BAPIXMIEXT", Length=255, Length2=510)]
    public class BAPIXMIEXT : SAPStructure
    {
        
        #region Fields

        /// <summary>
        /// MSG fills the whole structure, so its lengths equal the structure's Length and Length2
        /// of 255 and 510.
        /// </summary>
        [RfcFieldAttribute(AbapName="MSG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=0, Offset2=0)]
        [XmlElement("MSG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msg
        {
            get { return this._Msg; } 
            set { this._Msg = value; } 
        }
        private string _Msg;
 
        #endregion Fields

        #region Methods
        #endregion Methods
    } // BAPIXMIEXT
}
