/*
 * Holds a text's id, a second id and its value, and creates a new text through ERM factories:
 * InsertText writes a text row, then a description row, then a link row joining the two, and
 * returns the description's id.
 */
using System;

using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	public partial class WMText
	{
		private int _id;
		private int _id2;
		private string _text;

		/// <summary>
		/// Stores the three values as given, with no checks.
		/// </summary>
		public WMText(int id, int id2, string text)
		{
			this._id = id;
			this._id2 = id2;
			this._text = text;
		}


		/// <summary>
		/// DB Id of TEXT_T
		/// </summary>
		public int TextId 
		{
			get { return this._id; }
			set { this._id = value; }
		}


		/// <summary>
		/// DB Id of TEXT_TDESCRIPTION_T
		/// </summary>
		public int TDescriptionRef 
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}


		/// <summary>
		/// Text value
		/// </summary>
		public string TextValue 
		{
			get { return this._text; }
			set { this._text = value; }
		}


        /// <summary>
        /// The returned value is the new description id, not the text id.
        /// </summary>
        public static int InsertText(int languageRef, string text, string description, string mandant)
        {
            ErmTextFactory textF = new ErmTextFactory();
            ErmText textErm = new ErmText();

            // Get new id for ermText and ermTdescription
            int textId = textF.GetMaxTextId() + 1;

            // Insert into TEXT_T
            textErm.Languageref = languageRef;
            // The id is the current maximum plus one, for example 41 becomes 42, so it depends on
            // GetMaxTextId seeing every earlier insert.
            textErm.Textid = textId;
            textErm.Textval = text;
            textF.Insert(textErm);

            // Insert into TDESCRIPTION_T
            ErmTdescriptionFactory tdescriptionF = new ErmTdescriptionFactory();
            ErmTdescription tdescriptionErm = new ErmTdescription();
            tdescriptionErm.Description = description;
            tdescriptionErm.Version = 0;
            tdescriptionErm.Mandant = mandant;
            tdescriptionErm.Modified = 1;
            tdescriptionF.Insert(tdescriptionErm);
            // The id is read after Insert, so Insert must fill it in.
            int tdescriptionId = tdescriptionErm.Id;
            // The original id exists only after the insert, hence the second write through Update.
            tdescriptionErm.Originalid = tdescriptionErm.Id;
            tdescriptionErm.Originalmandant = tdescriptionErm.Mandant;
            tdescriptionF.Update(tdescriptionErm);

            // Insert into TEXT_TDESCRIPTION_T
            ErmTextTdescriptionFactory ttdescriptionF = new ErmTextTdescriptionFactory();
            ErmTextTdescription ttdescriptionErm = new ErmTextTdescription();
            // The link row joins the two new ids.
            ttdescriptionErm.Tdescriptionref = tdescriptionId;
            ttdescriptionErm.Textref = textId;
            ttdescriptionF.Insert(ttdescriptionErm);

            return tdescriptionId;
        }
    }
}
