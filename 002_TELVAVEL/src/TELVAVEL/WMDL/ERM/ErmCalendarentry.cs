
namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmCalendarentry.
	/// </summary>
	internal class ErmCalendarentry: AbstractErmCalendarentry
	{
        public ErmCalendarentry()
            : base()
        {
        }
	}
}
