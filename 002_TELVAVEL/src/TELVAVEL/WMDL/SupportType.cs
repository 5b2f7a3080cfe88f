/*
 * Plain data holder for a support type with id, name, description and color, which default to 0
 * and empty strings. Persistence goes through the Get, Insert, Update and Delete methods inherited
 * from AbstractDataObject, which delegate to a factory.
 */
namespace TELVAVEL.WMDL
{
    public class SupportType : AbstractDataObject
    {
        private int _id = 0;
        private string _name = "";
        private string _description = "";
        private string _color = "";

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string Color
        {
            get { return _color; }
            set { _color = value; }
        }
    }
}
