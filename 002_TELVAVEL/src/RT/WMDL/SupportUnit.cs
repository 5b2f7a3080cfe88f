/*
 * Plain data record for a support unit: id, name, description and a responsible reference. It also
 * holds three sets of group, user and findagent references (unsuffixed, 2nd and 3rd) and a list of
 * SupportUnitEntry items. Unlike the workflow classes in this namespace, its setters keep no
 * change flags, so nothing records which values were assigned. All references default to 0 and the
 * strings to empty.
 */
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL
{
	public class SupportUnit : AbstractDataObject
    {
        private int _id = 0;
        private string _name = "";
        private string _description = "";
        private int _groupref = 0;
        private int _userref = 0;
        private int _findagent = 0;
        private int _responsibleref = 0;
        /// <summary>
        /// The 2nd and 3rd sets repeat the group/user/findagent trio in their own fields; no code
        /// here links or orders them.
        /// </summary>
        private int _groupref2nd = 0;
        private int _userref2nd = 0;
        private int _findagent2nd = 0;
        private int _groupref3rd = 0;
        private int _userref3rd = 0;
        private int _findagent3rd = 0;

        /// <summary>
        /// Starts empty. The Entries getter returns this live list, and the setter swaps in the
        /// given reference with no null check.
        /// </summary>
        private List<SupportUnitEntry> _entries = new List<SupportUnitEntry>();

        /// <summary>
        /// The field initializers above run before the AbstractDataObject constructor is called.
        /// </summary>
        public SupportUnit():base()
        {
        }

        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public List<SupportUnitEntry> Entries
        {
            get { return this._entries; }
            set { this._entries = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        public int Groupref
        {
            get { return this._groupref; }
            set { this._groupref = value; }
        }

        public int Userref
        {
            get { return this._userref; }
            set { this._userref = value; }
        }

        public int Findagent
        {
            get { return this._findagent; }
            set { this._findagent = value; }
        }

        public int Responsibleref
        {
            get { return this._responsibleref; }
            set { this._responsibleref = value; }
        }

        public int Groupref2nd
        {
            get { return this._groupref2nd; }
            set { this._groupref2nd = value; }
        }

        public int Userref2nd
        {
            get { return this._userref2nd; }
            set { this._userref2nd = value; }
        }

        public int Findagent2nd
        {
            get { return this._findagent2nd; }
            set { this._findagent2nd = value; }
        }

        public int Groupref3rd
        {
            get { return this._groupref3rd; }
            set { this._groupref3rd = value; }
        }

        public int Userref3rd
        {
            get { return this._userref3rd; }
            set { this._userref3rd = value; }
        }

        public int Findagent3rd
        {
            get { return this._findagent3rd; }
            set { this._findagent3rd = value; }
        }
    }
}
