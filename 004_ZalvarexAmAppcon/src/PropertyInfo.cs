/*
 * Configuration property that writes itself as an XML PROPERTY element. Ordinal and RepId become
 * attributes and Name becomes the element text; for example, ordinal 3 gives ORDINAL="3".
 */
using RTLog = Zalvarex.Utils.Logger.Logger;
using System.Xml;

namespace Zalvarex.Am.Appcon
{
    public sealed class PropertyInfo : ConfigPropertyBase
    {
        #region Constructors

        internal PropertyInfo(int ordinal, string repId, string name)
            : base(ordinal, repId, name)
        {
        }

        internal PropertyInfo(tGCommon.SConfigPair scp)
            : base(scp)
        {
        }

        #endregion Constructors

        internal override XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDocument)
        {
            XmlElement pxml = xmlDocument.CreateElement("PROPERTY");
            pxml.SetAttribute("ORDINAL", Ordinal.ToString());
            pxml.SetAttribute("REPID", RepId);
            pxml.InnerText = Name;

            return pxml;
        }
    }
}
