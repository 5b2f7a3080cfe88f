/*
 * Saves a property search built from query-string values into the user's temporary search and
 * writes that search's id back as the response body. Page_Load reads the managed object class and
 * the property, then takes either a min/max range with the property's base unit or a single value
 * to match exactly. Update reuses the user's temporary search id or creates a new one, and then
 * saves the record. SetSearchCondition builds the conditions from the fields that Page_Load filled
 * in, so it has to run after Page_Load has set them.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using static TELVAVEL.WMDL.Common;

namespace RT.Web {
	public partial class _TmpSearchHelper : RTPage {
		private String val="";
		/// <summary>
		/// The default "0" gives a request that has only a maximum a lower bound: with maxval=100
		/// and no minval, the conditions become GTE 0 and LTE 100.
		/// </summary>
		private String minval="0";
		private String maxval="";

		private int moClass;
		private int propClass;
		private int unit=-1;
		private PropertyOperator op1;
		private PropertyOperator op2;
		private int searchId;



		public override bool HasLicense(out int id) {
			id=0;
			return true;
		}
		private void Page_Load(object sender, System.EventArgs e) {
			TELVAVEL.WMDL.User user=base .UserData;
			// These locals hide the fields of the same names, so the fields are reached through
			// this.
			string minval;
			string maxval;

			string moClassText=Request.QueryString["moc"];
			moClass=Convert.ToInt32(moClassText);
			moClassText=Request.QueryString["prop"];
			propClass=Convert.ToInt32(moClassText);
			minval=Request .QueryString["minval"];
			maxval=Request .QueryString["maxval"];
			if  ( ! String.IsNullOrEmpty(minval) || ! String.IsNullOrEmpty(maxval)) {
				// The default minimum is replaced only when the request supplies a non-empty
				// value.
				if (minval != null && minval.Length > 0 && minval.CompareTo(this.minval)!=0) {
					this.minval=minval;
				}
				if  (String.IsNullOrEmpty(this.minval)) {
					SendError(TextBuffer .Instance .GetTextByOriginalId(13043,user .Languageref));
				}
				op1=PropertyOperator .GTE;
				if (maxval != null && maxval.Length > 0 && maxval.CompareTo(this.maxval)!=0) {
					this.maxval=maxval;
				}
				op2=PropertyOperator .LTE;

				try {
					// The same base unit is applied to both bounds of the range.
					unit=SharedBuffer .GetPropertyBaseUnit(propClass,moClass);
				}
				catch (Exception ex) {
					SendError(TextBuffer .Instance .GetTextByOriginalId(12984,user .Languageref) + ": ",ex);
				}
			} else {
				// An exact-match request leaves op1, op2 and unit unset, because
				// SetSearchCondition uses them only for ranges.
				this.val =Request .QueryString["val"];
			}

			try {
				searchId=Update(user);
			}
			catch (Exception exc) {
				TELVAVEL.WMDL.Logger.Log.Error("Failed to insert temporary search.",exc);
				SendError(TextBuffer .Instance .GetTextByOriginalId(13037,user .Languageref),exc);
			}

			// The body is just the search id as decimal text.
			Response.ContentType="text/xml";
			Response.Write(searchId.ToString());
		}
		private int Update (User user) {
			int searchId;
			PropertySearchDataFactory psdf=new PropertySearchDataFactory();
			PropertySearchData psd=new PropertySearchData();
			psd.Name="tmpSearch";
			psd.Userdataref=user.Userdataref;
			// The value -1 means the user has no temporary search yet, so one is created and later
			// inserted rather than updated.
			searchId=ServerMethods.GetTempSearch(user);
			bool inert=false;
			if( searchId==-1){
				 searchId=psdf .CreateSearch (psd.Name,psd.Userdataref);
				inert= true;
			}
			psd.Id=searchId;
			psd.NodeName=string.Empty ;
			psd.IsDefault=false ;
			// The conditions are attached before Insert or Update, so they are saved with the
			// record.
			SetSearchCondition(searchId,psd);
			if (inert)
				psdf.Insert(psd);
			else
				psdf.Update(psd);
			return searchId;

		}
		private void SetSearchCondition (int searchId,PropertySearchData propertySearchData) {
			PropertySearch ps=new PropertySearch();
			ps.PropertySearchFilterRef=searchId;
			ps.ManagedObjectType=this.moClass;
			ps.PropertyRef=this.propClass ;
			ps.Source = Source.ALL;
			ps.TermOperator = TermOperator.AND;
			ps.Text="";
			// A non-empty val yields one EQUAL condition with unit 0; otherwise a GTE condition on
			// minval is built, plus an LTE condition when maxval is present.
			if (val.Length>0){
				ps.PropertyOperator= PropertyOperator.EQUAL  ;
				ps.Value=this.val;
				ps.Unit=0;
				propertySearchData.Condition = new PropertySearch[] { ps };
			}else{
				ps.PropertyOperator=this.op1 ;
				ps.Value=this.minval;
				ps.Unit=this.unit;
				if (this.maxval.Length==0) {
					propertySearchData.Condition = new PropertySearch[] { ps };
				}else {
					PropertySearch ps2=new PropertySearch();
					ps2.PropertySearchFilterRef=searchId;
					ps2.ManagedObjectType=this.moClass;
					ps2.PropertyRef=this.propClass ;
					ps2.Source = Source.ALL;
					ps2.TermOperator = TermOperator.AND;
					ps2.Text="";
					ps2.PropertyOperator=this.op2 ;
					ps2.Value=this.maxval;
					ps2.Unit=this.unit;
					propertySearchData.Condition = new PropertySearch[] { ps,ps2 };
				
				}
			}
		}
	}
}
