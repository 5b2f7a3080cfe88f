/*
 * Picks and configures the form this node control shows: when NodeData is set, OnLoad builds a
 * form name from the node's type and TreeView, and falls back to a type-only name if FormFactory
 * has no such form. It then hands the node's form variables over as Parameters.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using TELVAVEL.WMDL;

namespace RT.Web.Controls
{
    [
       DefaultProperty("Text"),
       ToolboxData("<{0}:NodeFormCtrl runat=server></{0}:NodeFormCtrl>")
    ]
    public class NodeFormCtrl : RTFormCtrl
    {
        private const string FORM_CMDB_NODE = "SYS_CMDB_NODE";

        private NodeData _NodeData;

        public NodeData NodeData
        {
            get
            {
                return this._NodeData;
            }
            set
            {
                this._NodeData = value;
            }
        }

        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        public string TreeView
        {
            get
            {
                String s = (String)ViewState["TreeView"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["TreeView"] = value;
            }
        }
                            
        protected override void OnLoad(EventArgs e)
        {
            // Both settings are made before base.OnLoad, so they are in place when the base load
            // step runs; with NodeData null, neither is touched.
            if (_NodeData != null)
            {
                // Get the right Form
                this.FormName = GetFormName();

                // Setting parameters
                this.Parameters = this._NodeData.GetFormVariable();
            }
            
            base.OnLoad(e);
        }

        private string GetFormName()
        {
            string formName;
            string typeName = Common.GetEnumAsString((int)this._NodeData.NodeType, typeof(NodeData.Type));

            // first try to get TreeView specific form
            formName = FORM_CMDB_NODE + "_" + typeName + "_" + this.TreeView;

            // Example: type string "X" and TreeView "port" try SYS_CMDB_NODE_X_port first, then
            // SYS_CMDB_NODE_X. An unset TreeView reads as empty, so the first try is then
            // SYS_CMDB_NODE_X_.
            if (!FormFactory.exists(formName))
            {
                // form not found, use NodeType depending form
                formName = (FORM_CMDB_NODE + "_" + typeName);
            }
            return formName;
        }
    }
}
