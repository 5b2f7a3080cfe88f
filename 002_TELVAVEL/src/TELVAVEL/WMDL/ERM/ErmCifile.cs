namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmCifile.
	/// </summary>
	internal class ErmCifile: AbstractErmCifile
	{
        public ErmCifile()
            : base()
        {
        }
	}
}
