/*
 * Holds a node's id, name, icon and IP address as settable properties, and counts two nodes as
 * equal when all four match.
 */
using System;

namespace TELVAVEL.WMDL
{
    public class SlimNode
    {
        /// <summary>
        /// Chains to the three-argument constructor, giving id 0 and empty name and icon.
        /// </summary>
        public SlimNode()
            : this(0, "", "")
        {
        }

        public SlimNode(int id, string name)
            : this(id, name, "")
        {
        }

        public SlimNode(int id, string name, string icon)
        {
            _id = id;
            _name = name;
            _icon = icon;
            // No constructor takes an address, so each node starts with an empty one.
            _ipAddres = "";
        }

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

        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        public string IPAddress
        {
            get { return _ipAddres; }
            set { _ipAddres = value; }
        }

        public override bool Equals(object obj)
        {
            SlimNode n;
            // A non-SlimNode argument makes the cast throw, which is reported as unequal.
            try
            {
                n = (SlimNode)obj;
            }
            catch (Exception)
            {
                return false;
            }

            // A null argument casts without error, so it is rejected here.
            if (n == null)
                return false;

            // String fields match when CompareTo returns zero.
            return Id == n.Id && Name.CompareTo(n.Name) == 0 && Icon.CompareTo(n.Icon) == 0 && IPAddress.CompareTo(n.IPAddress) == 0;
        }
       
        #region Fields

        private int _id;
		private string _name;
		private string _icon;
		private string _ipAddres;
		#endregion
    }
}
