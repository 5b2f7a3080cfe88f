/*
 * One shared log4net logger named SolManSD, which wrapper constructors write to.
 */
using log4net;

// --------------------------------------------------------------------------------------------
namespace TELVAVEL.SolManSD
{
  public class Logger
  {
    static public readonly ILog Log = LogManager.GetLogger("SolManSD");
  }
}
