/*
 * Holds one property search term: the property reference, operator, value or text, unit, source
 * and managed object type. It also holds a TermOperator and a reference to a property search
 * filter. Most setters raise an internal Is...Changed flag, so code in the assembly can see which
 * parts were assigned. Id and the three Cmp settings are untracked. The object only stores these
 * settings and does no matching itself.
 */
namespace TELVAVEL.WMDL
{
	public class PropertySearch : AbstractDataObject
    {
        private int _id = 0;
        private int _propertySearchFilterRef = 0;
        private Common.TermOperator _termOperator = Common.TermOperator.And;
        private Common.Source _source = Common.Source.All;
        /// <summary>
        /// The defaults And, All, int.MaxValue and Equal hold until the matching setter runs.
        /// </summary>
        private int _managedObjectType = int.MaxValue;
        private int _propertyRef = 0;
        private Common.PropertyOperator _propertyOperator = Common.PropertyOperator.Equal;
        /// <summary>
        /// Value starts as null while Text starts as an empty string, so readers must allow for a
        /// null Value.
        /// </summary>
        private string _value = null;
        private string _text = "";
        private int _unit = 0;
        private bool _cmpId = false;
        /// <summary>
        /// CmpId, CmpField and CmpMOC have no change flags, so assigning them is invisible to
        /// flag-based checks.
        /// </summary>
        private int _cmpField = 37253;
        private bool _cmpMOC = true;

        /// <summary>
        /// Each flag turns true on every assignment, even of an equal value, and nothing here
        /// clears it.
        /// </summary>
        internal bool IsSourceChanged = false;
        internal bool IsManagedObjectTypeChanged = false;
        internal bool IsPropertyRefChanged = false;
        internal bool IsPropertyOperatorChanged = false;
        internal bool IsValueChanged = false;
        internal bool IsPropertySearchFilterRefChanged = false;
        internal bool IsTermOperatorChanged = false;
        internal bool IsTextChanged = false;
        /// <summary>
        /// Raised by the Unit setter, even though its name differs from the property name.
        /// </summary>
        internal bool IsUnitRefChanged = false;

        public PropertySearch():base()
        {
        }

        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public string Value
        {
            get { return this._value; }
            set 
            { 
                this._value = value;
                // Assigning null still raises IsValueChanged.
                IsValueChanged = true;
            }
        }

        public int PropertySearchFilterRef
        {
            get { return this._propertySearchFilterRef; }
            set 
            {
                this._propertySearchFilterRef = value; 
                IsPropertySearchFilterRefChanged = true;
            }
        }

        public Common.TermOperator TermOperator
        {
            get { return this._termOperator; }
            set 
            {  
                this._termOperator = value; 
                IsTermOperatorChanged = true;
            }
        }

        public int ManagedObjectType
        {
            get { return this._managedObjectType; }
            set 
            {
                this._managedObjectType = value;
                IsManagedObjectTypeChanged = true;
            }
        }

        public Common.PropertyOperator PropertyOperator
        {
            get { return this._propertyOperator; }
            set 
            {
                this._propertyOperator = value;
                IsPropertyOperatorChanged = true;
            }
        }

        public int PropertyRef
        {
            get { return this._propertyRef; }
            set 
            {
                this._propertyRef = value;
                IsPropertyRefChanged = true;
            }
        }

        public Common.Source Source
        {
            get { return this._source; }
            set 
            { 
                this._source = value;
                IsSourceChanged = true;
            }
        }

        public string Text
        {
            get { return this._text; }
            set 
            { 
                this._text = value;
                IsTextChanged = true;
            }
        }

        public int Unit
        {
            get { return this._unit; }
            set 
            { 
                this._unit = value;
                IsUnitRefChanged = true;
            }
        }

        public bool CmpId
        {
            get { return this._cmpId; }
            set 
            {
                this._cmpId = value; 
            }
        }

        public int CmpField
        {
            get { return this._cmpField; }
            set 
            {
                this._cmpField = value;  
            }
        }

        public bool CmpMOC
        {
            get { return this._cmpMOC; }
            set 
            {
                this._cmpMOC = value; 
            }
        }
    }
}
