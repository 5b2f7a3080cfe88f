namespace Zalvarex.Am.Appcon.Reptree
{
   /// <summary> This class contains the StatValCounterInfo and all components up to the server. It is for informational
   /// purpose only and may be used in the property window</summary>
   public class StatvalCounterData
   {
      // class member for the StatValCounter info struct
      private StatValCounterInfo m_counter;

      // class member for the MOT
      private Zalvarex.Am.Appcon.Reptree.StatvalCounterCategoryTreeItem m_category;

      // class member for the MO
      private Zalvarex.Am.Appcon.Reptree.ManagedObjectTreeItem m_managedObject;

      // class member for the DataCollector
      private Zalvarex.Am.Appcon.Reptree.DataCollectorTreeItem m_dataCollector;

      // class member for the MN
      private Zalvarex.Am.Appcon.Reptree.ManagedNodeTreeItem m_managedNode;

      // class member for the AmSystem
      private Zalvarex.Am.Appcon.Reptree.ServerTreeItem m_server;


      /// <summary> Constructor initializing all members</summary>
      internal StatvalCounterData(
         Zalvarex.Am.Appcon.Reptree.ServerTreeItem server,
         Zalvarex.Am.Appcon.Reptree.ManagedNodeTreeItem managedNode,
         Zalvarex.Am.Appcon.Reptree.DataCollectorTreeItem dataCollector,
         Zalvarex.Am.Appcon.Reptree.ManagedObjectTreeItem managedObject,
         Zalvarex.Am.Appcon.Reptree.StatvalCounterCategoryTreeItem category,
         StatValCounterInfo counter
         )
      {
         // The constructor stores the references only and checks none of them, so any of the six
         // may be null and every getter then returns null.
         m_managedNode = managedNode;
         m_dataCollector = dataCollector;
         m_managedObject = managedObject;
         m_category = category;
         m_counter = counter;
         m_server = server;
      }


      /// <summary> The proxy copy of the StatValCounterInfo struct. As this is a copy, several changes have no effect
      /// Change the local copy anyway, so that changes become visible immediately</summary>
      public StatValCounterInfo Counter
      {
         // Each getter returns the value held at construction; later changes in the tree are not
         // reflected here.
         get
         {
            return m_counter;
         }
      }

      /// <summary>  The StatvalCounterCategory</summary>
      public Zalvarex.Am.Appcon.Reptree.StatvalCounterCategoryTreeItem Category
      {
         get
         {
            return m_category;
         }
      }


      /// <summary> The ManagedObject</summary>
      public Zalvarex.Am.Appcon.Reptree.ManagedObjectTreeItem ManagedObject
      {
         get
         {
            return m_managedObject;
         }
      }


      /// <summary> The DataCollector</summary>
      public Zalvarex.Am.Appcon.Reptree.DataCollectorTreeItem DataCollector
      {
         get
         {
            return m_dataCollector;
         }
      }


      /// <summary> The ManagedNode</summary>
      public Zalvarex.Am.Appcon.Reptree.ManagedNodeTreeItem ManagedNode
      {
         get
         {
            return m_managedNode;
         }
      }


      /// <summary> The Server</summary>
      public Zalvarex.Am.Appcon.Reptree.ServerTreeItem Server
      {
         get
         {
            return m_server;
         }
      }
   }
}
