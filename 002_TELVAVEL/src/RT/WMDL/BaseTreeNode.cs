/*
 * Plain tree node record with an integer id, a name, an icon string and an untyped Value payload.
 * The shorter constructors chain into the three-argument one, so a missing id becomes 0 and a
 * missing name or icon becomes an empty string.
 */
using System;

namespace TELVAVEL.WMDL
{
    public class BaseTreeNode
    {
        private int _id;
        private string _name;
        private string _icon;
        /// <summary>
        /// No constructor sets this, so it stays null until the Value setter runs; readers must
        /// cast it back themselves.
        /// </summary>
        private Object _value;
        
        // constructors
        public BaseTreeNode()
            : this(0, "", "")
        {
        }
        public BaseTreeNode(int id, string name)
            : this(id, name, "")
        {
        }
        public BaseTreeNode(int id, string name, string icon)
        {
            _id = id;
            _name = name;
            _icon = icon;
        }
        // accessors
        public int Id
        {
            get
            {
                return _id;
            }
            set 
            {
                _id = value; 
            }
        }
        public string Name
        {
            get 
            { 
                return _name; 
            }
            set 
            { 
                _name = value; 
            }
        }
        public string Icon
        {
            get
            {
                return _icon;
            }
            set 
            {
                _icon = value;
            }
        }
        public Object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

    }
}
