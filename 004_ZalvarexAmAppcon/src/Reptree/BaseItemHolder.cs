/*
 * Node of a tree of item holders, each carrying the tree ID of its root, a locked list of children
 * and an opaque Appendix. It keeps a composite children state, the lowest state found among its
 * descendants, and pushes changes upward: adding or removing a child recomputes this node,
 * notifies AmTreeManager and then updates the parent. Removal tears down the subtree first without
 * per-node recomputation and recomputes only at the detached node's parent. Subclasses supply XML
 * elements for display and serialization, their own composite state and a deep copy, while the
 * base walks the children to build whole documents.
 */
using System.Collections.Generic;
using System.Collections;
using tGDataTaskManager;
using tGCommon;

using tGCommon;
using Zalvarex.Utils.Logger;
using System.Xml;

namespace Zalvarex.Am.Appcon.Reptree {
  abstract public class BaseItemHolder {

    internal BaseItemHolder (uint treeId) {
      m_treeId = treeId;
    }

    /// <summary>
    /// Copies the tree ID from the parent but does not add itself to the parent's children;
    /// AddChild must be called separately for the node to take part in state updates, traversal and
    /// XML output.
    /// </summary>
    public BaseItemHolder (BaseItemHolder parent) {
      m_parent = parent;
      m_treeId = parent.m_treeId;
    }

    public System.Collections.Generic.IEnumerator<BaseItemHolder> GetEnumerator () {
      return m_children.GetEnumerator ();
    }
    protected internal List<BaseItemHolder> m_children = new List<BaseItemHolder> ();
    protected internal ECompositObjectState m_compositChildrenState = ECompositObjectState.Ok;
    internal abstract XmlElement CreateXmlElement (XmlDocument xmlDocument);
    internal abstract XmlElement CreateSerializationXmlElement (XmlDocument xmlDocument);
    internal abstract ECompositObjectState GetCompositObjectState ();

    public ECompositObjectState CompositChildrenState {
      get { return m_compositChildrenState; }
    }

    public object Appendix {
      get { return m_appendix; }
      set { m_appendix = value; }
    }

    public uint TreeId {
      get { return m_treeId; }
    }

    public BaseItemHolder Parent {
      get { return m_parent; }
    }

    private BaseItemHolder m_parent;
    private uint m_treeId;
    private object m_appendix;

    /// <summary>
    /// Refreshes every descendant bottom-up before folding in its result, whereas
    /// UpdateCompositChildrenState only reads children's cached states. The smallest enum value
    /// among children's composite states and own states wins; with no children the result is Ok.
    /// </summary>
    internal virtual void UpdateCompositChildrenStateRecursive () {
      ECompositObjectState newChildrenState = ECompositObjectState.Ok;
      lock (m_children) {
        foreach (BaseItemHolder child in m_children) {
          child.UpdateCompositChildrenStateRecursive ();
          ECompositObjectState childrenState = child.CompositChildrenState;
          if (newChildrenState > childrenState) {
            newChildrenState = childrenState;
          }
          ECompositObjectState childState = child.GetCompositObjectState ();
          if (newChildrenState > childState) {
            newChildrenState = childState;
          }
        }
      }
      // Notification and the upward update happen only on change and after the lock is released,
      // so propagation stops at the first ancestor whose state stays the same.
      if (newChildrenState != m_compositChildrenState) {
        ECompositObjectState oldChildrenState = m_compositChildrenState;
        m_compositChildrenState = newChildrenState;
        AmTreeManager.NotifyCompositChildrenStateChanged (this, oldChildrenState);
        if (Parent != null) {
          Parent.UpdateCompositChildrenState ();
        }
      }
    }

    /// <summary>
    /// Single-level recomputation from the children's cached values; it calls itself on the parent,
    /// so one change can climb all the way to the root.
    /// </summary>
    internal virtual void UpdateCompositChildrenState () {
      ECompositObjectState newChildrenState = ECompositObjectState.Ok;
      lock (m_children) {
        foreach (BaseItemHolder child in m_children) {
          ECompositObjectState childrenState = child.CompositChildrenState;
          if (newChildrenState > childrenState) {
            newChildrenState = childrenState;
          }
          ECompositObjectState childState = child.GetCompositObjectState ();
          if (newChildrenState > childState) {
            newChildrenState = childState;
          }
        }
      }
      if (newChildrenState != m_compositChildrenState) {
        ECompositObjectState oldChildrenState = m_compositChildrenState;
        m_compositChildrenState = newChildrenState;
        AmTreeManager.NotifyCompositChildrenStateChanged (this, oldChildrenState);
        if (Parent != null) {
          Parent.UpdateCompositChildrenState ();
        }
      }
    }



    /// <summary>
    /// The new child's states count immediately, since this node is recomputed right after the add.
    /// </summary>
    public void AddChild (BaseItemHolder child) {
      lock (m_children) {
        m_children.Add (child);
      }
      UpdateCompositChildrenState ();
    }

    private void RemoveChild (BaseItemHolder child, bool withUpdateCompositChildrenState) {
      lock (m_children) {
        m_children.Remove (child);
      }
      if (withUpdateCompositChildrenState) {
        UpdateCompositChildrenState ();
      }
      
    }

    /// <summary>
    /// Each child removes itself from this list through RemoveChild, which invalidates the
    /// enumerator, so a fresh one is taken after every removal and the loop ends when the list is
    /// empty. The child's RemoveChild call re-enters lock (m_children) on the same thread, which
    /// the re-entrant monitor allows. Overrides must still detach the node from its parent, or the
    /// loop keeps getting the same child.
    /// </summary>
    protected virtual void RemoveWithoutUpdateCompositChildrenState () {
      lock (m_children) {
        IEnumerator ie = m_children.GetEnumerator ();
        while (ie.MoveNext ()) {
          ((BaseItemHolder) ie.Current).RemoveWithoutUpdateCompositChildrenState ();
          ie = m_children.GetEnumerator ();
        }
      }

      if (m_parent != null) {
        m_parent.RemoveChild (this, false);
      }
    }

    /// <summary>
    /// Same teardown as RemoveWithoutUpdateCompositChildrenState, but the final detach asks the
    /// parent to recompute, so the states above are updated once for the whole subtree.
    /// </summary>
    public virtual void Remove () {
      lock (m_children) {
        IEnumerator ie = m_children.GetEnumerator ();
        while (ie.MoveNext ()) {
          ((BaseItemHolder) ie.Current).RemoveWithoutUpdateCompositChildrenState ();
          ie = m_children.GetEnumerator ();
        }
      }

      if (m_parent != null) {
        m_parent.RemoveChild (this, true);
      }
    }

    /// <summary>
    /// The base only forwards the visitor to each child, depth first and in list order.
    /// </summary>
    public virtual void AcceptTreeItemVisitor (ITreeItemVisitor visitor) {
      lock (m_children) {
        foreach (BaseItemHolder c in m_children) {
          c.AcceptTreeItemVisitor (visitor);
        }
      }
    }

    /// <summary>
    /// Children are appended into this node before the node joins its parent, so the result mirrors
    /// the tree in child order.
    /// </summary>
    private void InsertInXmlDocument (XmlDocument xmlDocument, XmlNode parentNode) {

      XmlElement node = CreateXmlElement (xmlDocument);

      lock (m_children) {
        foreach (BaseItemHolder bih in m_children) {
          bih.InsertInXmlDocument (xmlDocument, node);
        }
      }

      parentNode.AppendChild (node);
    }

    /// <summary>
    /// This holder's element becomes the document element. Only AmReturnException from
    /// CreateXmlElement is turned into an ACReturn; other exceptions propagate.
    /// </summary>
    public Zalvarex.Utils.Appcon.ACReturn GetXmlDocument (out XmlDocument xmlDocument) {
      xmlDocument = new XmlDocument ();
      try {
        InsertInXmlDocument (xmlDocument, xmlDocument);
      } catch (Zalvarex.Am.Appcon.ACException.AmReturnException e) {
        return e.ACReturn;
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }

    private void InsertInSerializationXmlDocument(XmlDocument xmlDocument, XmlNode parentNode) {

      XmlElement node = CreateSerializationXmlElement(xmlDocument);

      lock (m_children) {
        foreach (BaseItemHolder bih in m_children) {
          bih.InsertInSerializationXmlDocument(xmlDocument, node);
        }
      }

      parentNode.AppendChild(node);
    }

    /// <summary>
    /// Unlike GetXmlDocument, the holder tree sits under an ITEM_HOLDER_TREE root tagged VERSION 1,
    /// and no exception is caught.
    /// </summary>
    public XmlDocument GetSerializationXmlDocument() {
      XmlDocument doc = new XmlDocument();
      XmlElement rootNode = doc.CreateElement("ITEM_HOLDER_TREE");
      rootNode.SetAttribute("VERSION", 1.ToString());
      doc.AppendChild(rootNode);
      InsertInSerializationXmlDocument(doc, rootNode);
      return doc;
    }

    public abstract BaseItemHolder DeepCopy (BaseItemHolder parent);
  }
}
