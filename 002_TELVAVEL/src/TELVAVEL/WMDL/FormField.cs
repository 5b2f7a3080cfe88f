using System;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Type of a form field
    /// </summary>
    public enum FormFieldType
    {
        /// <summary>
        /// The member order sets the underlying int values; inserting or reordering members changes
        /// any stored numeric value.
        /// </summary>
        input,			// one line input field, use min/max,regex to validate
		textarea,		// several input lines, use regex to validate
        radio,			// selection, use value, return value.name
        select,			// selection, use value, return "value.name"
        line,			// seperating line
        passwd,			// password input, use type.input + minl/max + regex
        button,			// submit button
        file,			// file import, use min/max + regex(image usually) to validate
        print,			// print directly into form
        print_html,		// print html content into form --> used for help texts
        cancel,			// cancel button
        checkbox,		// true|false
        tree,			// tree for enums
        spread,
        password_set,	// creates inputs for setting new passwords
        header,			// simple text line
        Text, TextMultiline, HorLine, EditNumber, HorLineExtended, Button, HorLineBold, Select, SelectWithStar,
        MoProperty, PropertyMOLabel	// field kinds of the RT forms
    }

    /// <summary>
    /// Description summary for FormField.
    /// </summary>
    public class FormField : AbstractDataObject
    {
        #region privates
        /// <summary>
        /// Grid position of the field, given together with FieldRow.
        /// </summary>
        private int _fieldcol;		// position field
        private int _fieldrow;
        private int _width;			// width of field (html)
        private int _height;		// height of field (html)
        private int _colspan;		// number of colums to merge
        private FormFieldType _type;		// type of field
        private string _varname;	// name of variable
        private string _htmllink;	// any HTML link
        private string _imagelink;	// any image link
        private string _sqlcommand;	// any sql command (used with select or spread)
        private string _selectgroup;	// for select fields used to create a filter (Datenbank\:section:\:any_field)
        private string _gaction;		// any application event (not same as button)
        /// <summary>
        /// Holds a number as text: 1..n selects a fixed option set, and -1 means the options come
        /// from SqlCommand.
        /// </summary>
        private string _opt;			// for selection, numeric value 1..n or -1 = database SQL
        private string _default;		// default value
        private bool _required;		// must be filled

        private bool _disabled;		// this field is visible but disabled

        /// <summary>
        /// Reference to a description record, kept as a plain int id.
        /// </summary>
        private int _tdescriptionref;
        #endregion

        /// <summary>
        /// Return position
        /// </summary>
        public int FieldCol
        {
            get
            {
                return _fieldcol;
            }
            set
            {
                _fieldcol = value;
            }
        }
        public int FieldRow
        {
            get
            {
                return _fieldrow;
            }
            set
            {
                _fieldrow = value;
            }
        }
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }
        public int ColSpan
        {
            get
            {
                return _colspan;
            }
            set
            {
                _colspan = value;
            }
        }
        public FormFieldType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        public string Varname
        {
            get
            {
                return _varname;
            }
            set
            {
                _varname = value;
            }
        }
        public string HtmlLink
        {
            get
            {
                return _htmllink;
            }
            set
            {
                _htmllink = value;
            }
        }
        public string ImageLink
        {
            get
            {
                return _imagelink;
            }
            set
            {
                _imagelink = value;
            }
        }
        public string SqlCommand
        {
            get
            {
                return _sqlcommand;
            }
            set
            {
                _sqlcommand = value;
            }
        }
        public string SelectGroup
        {
            get
            {
                return _selectgroup;
            }
            set
            {
                _selectgroup = value;
            }
        }
        public string gaction
        {
            get
            {
                return _gaction;
            }
            set
            {
                _gaction = value;
            }
        }
        public string Opt
        {
            get
            {
                return _opt;
            }
            set
            {
                _opt = value;
            }
        }
        public string Default
        {
            get
            {
                return _default;
            }
            set
            {
                _default = value;
            }
        }
        public bool Required
        {
            get
            {
                return _required;
            }
            set
            {
                _required = value;
            }
        }
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
            }
        }
        public int TDescriptionref
        {
            get
            {
                return _tdescriptionref;
            }
            set
            {
                _tdescriptionref = value;
            }
        }

    }
}
