/*
 * Builds a two-frame page for one node: on first load it sets the page title from the text buffer
 * and adds a frameset whose first column holds the node's detail tree and whose second holds the
 * node's form. On a postback the frameset is not added.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


using RT.Web.Controls;
using TELVAVEL.WMDL;
using static TELVAVEL.WMDL.Common;

namespace RT.Web {
	public partial class _NodeInfo : RTNodePage {
		#region Web Form Designer generated code

		public const String FRAME_NODEDEATAIL="NodeDetailFrame";
		public const String FRAME_NODEDEATAILTREE="NodeDetailTreeFrame";

		protected PlaceHolder PlaceHolder1;


		/// <summary>
		/// This method performs the set up for your page.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnLoad(EventArgs e) {

			if(!IsPostBack) {
				Header.Title=TextBuffer.Instance.GetTextByOriginalId(10002, UserData.Languageref);
				TELVAVEL.WMDL.NodeData node=NodeData;

				buildFramset();
			}
			base.OnLoad (e);
		}

		private void buildFramset(){
			RTFrame frameset = new RTFrame();
			frameset.ID = "NodeDetailFrameSet";
			frameset.Cols = "300,*";
			frameset.FrameId1 = FRAME_NODEDEATAILTREE ;
			// Both frame URLs carry the same NodeId, so the tree and the form open on the same
			// node.
			frameset.FrameSrc1 = "NodeDetailsTree.aspx?sys_nodeid=" + NodeId;
			frameset.FrameId2 = FRAME_NODEDEATAIL;
			frameset.FrameSrc2 = "NodeForm.aspx?sys_nodeid=" + NodeId; 
			this.PlaceHolder1.Controls.Add(frameset);
		}


		#endregion
	}
}
