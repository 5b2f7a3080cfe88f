/*
 * Abstract base for types that move NMDB attribute objects into data tables and other objects;
 * subclasses supply the mapping, while Create passes the instance itself to a factory together
 * with an id.
 */
using log4net;

using NMDB;

namespace TELVAVEL.WMDL.SB
{

    public abstract partial class AbstractSb
    {
        public abstract void SetNMDBObject(AttrObject obj);

        public abstract void AddColumns2Table(System.Data.DataTable dataTable);
        public abstract void Add2Table(AttrObject obj, System.Data.DataTable dataTable);
        public abstract object ConvertObject(AttrObject obj);
        public abstract void Fill(AbstractDataObject obj);

        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        protected User _user = null;

        public AbstractSb()
        {
        }

        public AbstractSb(User user)
        {
            _user = user;
        }

        /// <summary>
        /// Create the object and fill it in with data
        /// </summary>
        public virtual void Create(int id, AbstractSbFactory factory)
        {
            // The factory is given this instance instead of returning a new one.
            factory.Get(id, this);
        }

        public static readonly ILog Log = LogManager.GetLogger("WMDL.SB");
    }
}
