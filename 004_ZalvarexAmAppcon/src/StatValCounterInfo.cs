/*
 * Immutable description of one statistic-value counter within a category, built from a remote
 * counter info struct or from explicit values, which can write itself as an XML CNT element and
 * test itself against a counter filter.
 */
using tGAMServer;
using tGDataTaskManager;
using tGCommon;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Logger;
using DCRegistration;

namespace Zalvarex.Am.Appcon {
  public class StatValCounterInfo {
    internal StatValCounterInfo(int categoryId, SStatValCounterInfo info) {
      m_categoryId = categoryId;
      m_id = info.lCounterID;
      m_name = info.wstrName;
      // Only the bit with value 2 matters: flags 3 give true, flags 1 give false.
      m_canReport = ((2 & info.m_Flags) > 0);
    }
    internal StatValCounterInfo(int categoryId, int id, string name, bool canReport) {
      m_categoryId = categoryId;
      m_id = id;
      m_name = name;
      m_canReport = canReport;
    }
    public string Name {
      get { return m_name; }
    }
    public int CategoryId {
      get { return m_categoryId; }
    }
    public int Id {
      get { return m_id; }
    }
    public bool CanReport {
      get { return m_canReport; }
    }
    internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDocument) {
      System.Xml.XmlElement node = xmlDocument.CreateElement("CNT");
      node.SetAttribute("ID", m_id.ToString());
      node.SetAttribute("NAME", m_name);
      if (CanReport) {
        node.SetAttribute("REPORT", "1");
      }
      else {
        node.SetAttribute("REPORT", "0");
      }
      return node;
    }

    /// <summary>
    /// A non-null name pattern decides alone and the ID is then ignored; otherwise a filter ID of
    /// -1 matches every counter.
    /// </summary>
    public bool MatchCounterFilter (Appcon.Reptree.StatvalCounterFilter filter) {
      if (filter.CounterName != null)
        return filter.CounterName.IsMatch(Name);
      return filter.CounterId == -1 || filter.CounterId == Id;
    }

    private int m_id;
    private int m_categoryId;
    private string m_name;
    private bool m_canReport;
  }
}
