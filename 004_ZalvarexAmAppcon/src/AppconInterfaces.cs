/*
 * Declares an event filter contract with a resettable cache and a Begin/End transaction contract.
 */
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
  public interface IEventFilter
  {
    bool PassThrought(AmEvent Event);
    void ResetCache();
  }

  public interface ITransaction
  {
    ACReturn Begin();
    ACReturn End();
  }
}
