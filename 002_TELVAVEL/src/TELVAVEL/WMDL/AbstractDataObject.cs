/*
 * Base for persistable data objects: each CRUD method hands the call to the factory it is given,
 * with Insert, Update and Delete passing this instance and Get forwarding only the id.
 */
namespace TELVAVEL.WMDL
{
    public abstract class AbstractDataObject
    {
        protected const int SQL_GET_LIMIT_MAX = 0;

        public virtual AbstractDataObject Get(int id, AbstractDataObjectFactory factory)
        {
            return factory.Get(id);
        }

        public virtual void Insert(AbstractDataObjectFactory factory)
        {
            factory.Insert(this);
        }

        public virtual void Update(AbstractDataObjectFactory factory)
        {
            factory.Update(this);
        }

        public virtual void Delete(AbstractDataObjectFactory factory)
        {
            factory.Delete(this);
        }
    }
}
