/*
 * Thin SysInfoBase subclass that additionally keeps its own reference to the AmSystem it was
 * constructed with.
 */
using tGAMServer;
using tGAMServer.IOresource_package;
using tGCommon;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Logger;
using DCRegistration;

namespace Zalvarex.Am.Appcon {
  public class SysInfo : SysInfoBase {
    public SysInfo(AmSystem amSys)
      : base(amSys) {
      m_amSys = amSys;
    }
    ~SysInfo() {
    }

    private AmSystem m_amSys;
  }
}
