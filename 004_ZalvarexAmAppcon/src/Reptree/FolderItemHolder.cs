namespace Zalvarex.Am.Appcon.Reptree
{
    #region "Using Directives"
    using System;
    using System.Xml;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// A folder is purely client-side grouping: it has no server object, and its state is always
    /// Ok.
    /// </summary>
    public class FolderItemHolder : BaseItemHolder
    {
        #region Private Members

        /// <summary>
        /// Member that holds folder name.
        /// </summary>
        private string m_name;

        #endregion Private Members

        /// <summary> Constructor for Folder item holder.
        /// This constructor creates a folder item holder with the specified name
        /// and assigns a new tree id.
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        public FolderItemHolder(string name)
            : base(AmTreeManager.NextTreeId)
        {
            // Takes a fresh tree id from the manager, so every public root folder is unique.
            this.m_name = name;
        }
        /// <summary> Constructor for Folder item holder.
        /// This constructor creates a folder item holder with the specified name
        /// and assigns the specified BaseItemHolder as parent.
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        /// <param name="parent">Parent of this forlder item holder.</param>
        public FolderItemHolder(string name, BaseItemHolder parent) : base(parent)
        {
            // The tree id comes from the parent's base constructor.
            this.m_name = name;

        }

        /// <summary> Constructor for Folder item holder.
        /// This constructor creates a new folder item holder with specified tree id and name.
        /// It parent is set to null, and it is used by reconstruction process.
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        /// <param name="treeId">Tree id af this folder.</param>
        internal FolderItemHolder(string name, uint treeId) : base(treeId)
        {
            // Used when rebuilding a tree, so the stored id is kept instead of taking a new one.
            this.m_name = name;
        }

        //======================================================================

        public string Name
        {
            get { return this.m_name; }
        }

        //======================================================================

        /// <summary> Creates the folder item holder it self as its own XML representation.
        /// There is no need for member serialization.
        /// </summary>
        /// <param name="xmlDocument">Xml owner document.</param>
        /// <returns>XmlElement that contains serialized xml data for this folder item holder.</returns>
        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
        {
            // Only the name is written; children are serialized by the caller.
            XmlElement xmlEl = xmlDocument.CreateElement("FOLDER");

            xmlEl.SetAttribute("NAME", this.m_name);

            return xmlEl;
        }
        /// <summary>
        /// Same as CreateXmlElement.
        /// </summary>
        /// <param name="xmlDocument">Xml owner document.</param>
        /// <returns>XmlElement that contains serialized xml data for this folder item holder.</returns>

        internal override XmlElement CreateSerializationXmlElement(XmlDocument xmlDocument)
        {
            // A folder has no other data, so both forms are identical.
            return CreateXmlElement(xmlDocument);
        }

        /// <summary>
        /// Returns the folders composit object state. Allways Ok.
        /// </summary>
        internal override ECompositObjectState GetCompositObjectState()
        {
            // Folders have no monitored state of their own.
            return ECompositObjectState.Ok;
        }

        /// <summary>
        /// With a null parent the copy becomes a new root with a fresh tree id; otherwise it is
        /// attached to the given parent.
        /// </summary>
        public override BaseItemHolder DeepCopy(BaseItemHolder parent)
        {
            FolderItemHolder fi;
            if (parent == null)
            {
                fi = new FolderItemHolder(this.m_name, AmTreeManager.NextTreeId);
            }
            else
            {
                fi = new FolderItemHolder(this.m_name, parent);
                parent.AddChild(fi);
            }
            BaseItemHolder[] childList;
            // The children are snapshotted under their lock, so copying each child runs without
            // holding it and tolerates changes to the list meanwhile.
            lock (this.m_children)
            {
                childList = new BaseItemHolder[this.m_children.Count];
                this.m_children.CopyTo(childList);
            }
            foreach (BaseItemHolder bi in childList)
            {
                bi.DeepCopy(fi);
            }
            return fi;
        }
    }
}
