namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Base of the model factories that AbstractDataObject hands its operations to.
	/// </summary>
	public abstract class AbstractDataObjectFactory
	{
		public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("WMDL");

		public abstract AbstractDataObject Get(int id);
		public abstract void Insert(AbstractDataObject data);
		public abstract void Update(AbstractDataObject data);
		public abstract void Delete(AbstractDataObject data);
	}
}
