
namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmSyslogtype.
	/// </summary>
	internal class ErmSyslogtype: AbstractErmSyslogtype
	{
        public ErmSyslogtype()
            : base()
        {
        }
	}
}
