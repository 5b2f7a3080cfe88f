using System;
using System.Collections.Generic;

using NMDB;

using TELVAVEL.WMDL;
using TELVAVEL.WMCL;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Provides data of a managed object.
    /// </summary>
    public class ManagedObjectData
    {
        /// <summary>
        /// Stays -1 until a constructor assigns the requested id.
        /// </summary>
        private int id = -1;

        private string name = "";

        private int classId = -1;

        private string className = "";

        private string icon = "";

        private List<PropertyData> props;

        private Dictionary<int, List<PropertyData>> propDict;

        private Dictionary<string, List<PropertyData>> propDictByName;

        private Server srv;

        private SBSubtype sbSubtype = null;

        private SBClass sbClass;

        private SBClProperty sbClProperty;

        private AttrObject mo;

        /// <summary>
        /// Null means not yet built; the RelevantProperties getter builds it on first read.
        /// </summary>
        private List<PropertyData> relevantProps = null;
        /// <summary>
        /// Filled by SetRelevantProperties from either the class data or the user's sequence,
        /// depending on whether a user is set.
        /// </summary>
        private List<IdNameItem> seqPropClasses;

        private int nodeId;

        /// <summary>
        /// Must be set through SetUser before RelevantProperties is first read, because the built
        /// list is cached and never rebuilt.
        /// </summary>
        private User user = null;

        /// <summary>
        /// Provides data of a managed object with the specified id.
        /// </summary>
        /// <param name="id"></param>
        public ManagedObjectData(int id)
            : this()
        {
            // The id is assigned after the chained constructor has connected the buffers, because
            // Init reads the object by this id.
            this.id = id;

            Init();
        }

        /// <summary>
        /// Provides the data of the managed object with the specified id.
        /// The shared buffers are already connected.
        /// This allows to call this constructor several times without
        /// repeating the initial connecting to the shared buffers again
        /// and again.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sbSubtype"></param>
        /// <param name="sbClass"></param>
        /// <param name="sbClProperty"></param>
        public ManagedObjectData(int id, SBSubtype sbSubtype, SBClass sbClass, SBClProperty sbClProperty)
        {
            // These buffers are used as given; this constructor never connects them itself.
            this.id = id;
            this.sbSubtype = sbSubtype;
            this.sbClass = sbClass;
            this.sbClProperty = sbClProperty;

            Init();
        }

        /// <summary>
        /// Opens a new server connection and three buffers, so every object built through the
        /// id-only constructor pays that cost.
        /// </summary>
        private ManagedObjectData()
        {
            srv = Common.Connect();

            sbSubtype = SBSubtype.connect(srv);
            sbClass = SBClass.connect(srv);
            sbClProperty = SBClProperty.connect(srv);
        }

        /// <summary>
        /// Gets/Sets the id of the managed object.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets/Sets the name of the managed object.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets/Sets the class id.
        /// </summary>
        public int ClassId
        {
            get { return classId; }
            set { classId = value; }
        }

        /// <summary>
        /// Gets/Sets the class name.
        /// </summary>
        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }

        /// <summary>
        /// Gets/Sets the icon data for a managed object.
        /// Icon data cannot change because it is a property of the managed
        /// object, not of the Alarm/Status/Annotation.
        /// </summary>
        public string Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        /// <summary>
        /// Returns the managed object properties.
        /// </summary>
        public List<PropertyData> Properties
        {
            get
            {
                // Init already calls SetProperties when the object was found, so this branch only
                // matters if props is still null afterwards.
                if (props == null)
                    this.SetProperties();

                return props;
            }
        }

        /// <summary>
        /// Returns the relevant properties of the user of the given user member
        /// is not null
        /// </summary>
        public List<PropertyData> RelevantProperties
        {
            get
            {
                // The first read fixes the list for the user set at that time; a later SetUser
                // does not change it.
                if (relevantProps == null)
                    SetRelevantProperties();

                return relevantProps;
            }
        }

        /// <summary>
        /// Gets/Sets the node id. This is the id of the managed attribute in
        /// the smcNode table.
        /// </summary>
        public int NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }

        /// <summary>
        /// Returns the managed object's properties for the given class id.
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<PropertyData> GetProperties(int classId)
        {
            // An unknown class id throws KeyNotFoundException; only an empty dictionary returns an
            // empty list.
            if (propDict.Count > 0)
                return propDict[classId];
            else
                return new List<PropertyData>(0);
        }

        /// <summary>
        /// Returns the managed object's properties for the given class name.
        /// </summary>
        /// <param name="className"></param>
        /// <returns></returns>
        public List<PropertyData> GetProperties(String className)
        {
            // When the object was not found, this dictionary is empty, so the call returns an
            // empty list.
            if (propDictByName.Count > 0)
                return propDictByName[className];
            else
                return new List<PropertyData>(0);
        }

        /// <summary>
        /// Returns the managed object's properties for the given source.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public List<PropertyData> GetProperties(Common.Source source)
        {
            List<PropertyData> sourceProps = new List<PropertyData>();

            // Reads the field directly, so it depends on Init having filled props.
            foreach (PropertyData prop in props)
            {
                if (prop.Source == source)
                    sourceProps.Add(prop);
            }

            return sourceProps;
        }

        /// <summary>
        /// Sets the user.
        /// </summary>
        /// <param name="user"></param>
        public void SetUser(User user)
        {
            this.user = user;
        }

        /// <summary>
        /// Initializes the data.
        /// </summary>
        private void Init()
        {
            // The get filter lists every attribute read below; an attribute left out of it cannot
            // be read from mo.
            AttrGetFilter gf = new AttrGetFilter(0, 
                1, 
                1536, 
                1330, 
                37272, 
                1538,
                1569,
                36866,
                8483);

            mo = sbSubtype.get_object(id, gf);
            // When no object exists for the id, the name, class and icon keep their defaults and
            // all lists are set empty.
            if (mo != null)
            {
                name = (string)mo[37272];
                classId = (int)mo[1569];
                className = (string)mo[36866];
                icon = (string)mo[1538];

                SetProperties();
            }
            else
            {
                this.props = new List<PropertyData>(0);
                this.propDict = new Dictionary<int, List<PropertyData>>(0);
                this.propDictByName = new Dictionary<string, List<PropertyData>>(0);
                this.relevantProps = new List<PropertyData>(0);
            }
        }

        private void SetProperties()
        {
            // The local name hides the field; this.props refers to the result list.
            AttrVector props = (AttrVector)mo[8483];

            if (props.size() > 0)
            {
                this.props = new List<PropertyData>(props.size());
                this.propDict = new Dictionary<int, List<PropertyData>>();
                this.propDictByName = new Dictionary<string, List<PropertyData>>();                

                // Sorting by property name is what makes properties of one class contiguous, and
                // only contiguous runs are grouped correctly below.
                props.sort(new ObjectPred(37222));

                // The first entry seeds the current group so that the first change of class id
                // closes a real group.
                int currentClassId = ((int)((AttrObject)props[0])[261]);
                int checkId = -1;

                string currentClassName = 
                    ((string)((AttrObject)props[0])[37222]);
                
                string checkClassName;

                List<PropertyData> tmpList =
                    new List<PropertyData>();

                PropertyData prop;

                foreach (AttrObject obj in props)
                {
                    // Current class id.
                    checkId = (int)obj[261];

                    // Next class name.
                    checkClassName = (String)obj[37222];

                    // Check if a new class id has been reached.
                    if (currentClassId != checkId)
                    {
                        // Set the former propList under its class id into the
                        // hash.
                        this.propDict.Add(currentClassId, tmpList);

                        // Set the former propList under its class name into
                        // the hash.
                        this.propDictByName.Add(currentClassName, tmpList);

                        // Init the new array.
                        tmpList = new List<PropertyData>();

                        // Set new classId.
                        currentClassId = checkId;

                        // Set new className.
                        currentClassName = checkClassName;
                    }

                    // Every property goes into the flat list as well as into its class group.
                    prop = new PropertyData();
                    prop.Id = (int)obj[1];
                    prop.Name = (string)obj[37222];
                    prop.Source = (Common.Source)obj[1628];
                    prop.Value = (string)obj[37253];
                    prop.ClassId = (int)obj[261];
                    prop.Unit = (int)obj[1613];

                    // Write all properties in one array.
                    this.props.Add(prop);

                    // Write properties in an array private to a class.
                    // The array is stored under its class name in a hashtable.
                    tmpList.Add(prop);
                }

                // Store the last group, which no change of class id closes.
                this.propDict.Add(currentClassId, tmpList);
                this.propDictByName.Add(currentClassName, tmpList);
            }
            else
            {
                // propDictByName is set empty on this path.
                this.props = new List<PropertyData>(0);
                this.propDict = new Dictionary<int, List<PropertyData>>(0);
                this.propDictByName = new Dictionary<string, List<PropertyData>>(0);
            }
        }

        /// <summary>
        /// Sets the relevant properties for the given user.
        /// </summary>
        private void SetRelevantProperties()
        {
            // Get all classIds for the managed objects classId.
            if (user == null)
                seqPropClasses = Common.GetManagedObjectPropertyData
                    (classId, 23, sbClass, sbClProperty);
            else
                seqPropClasses = ServerMethods.GetPropertiesFromXMLSequence4System
                    (classId, false, user);

            if (this.relevantProps == null)
            {
                Dictionary<int, AttrVector> mappedProps;

                // Create shared buffer.
                NMDB.SharedBuffer tmpSB = CreateDynamicPropSB(out mappedProps);
                AttrCndFilter af = new AttrCndFilter();
                af[1].eq(id);

                // It should return only one attr objects.
                AttrVector av = tmpSB.get_objects(0, af);
                // Anything other than exactly one matching object leaves the relevant list empty.
                if (av.size() == 1)
                {
                    // Get object from buffer.
                    AttrObject objProps = (AttrObject)av[0];

                    this.relevantProps = new List<PropertyData>();

                    // Get classIds for user.
                    foreach (IdNameItem sqc in seqPropClasses)
                    {
                        int newClassId = sqc.id;
                        // Every id in seqPropClasses has an entry, because CreateDynamicPropSB
                        // built the map from the same list.
                        AttrVector dynPropName = mappedProps[newClassId];

                        PropertyData prop = new PropertyData();
                        prop.Name = sqc.name;
                        prop.ClassId = newClassId;

                        foreach (AttrObject obj in dynPropName)
                        {
                            int attId = (int)obj[16];
                            Object propData = objProps[attId];

                            // A class with no id value stops reading its attributes, but the
                            // property is still added with only its name and class id set.
                            if ((int)obj[1312] == 1
                                && propData == null)
                            {
                                break;
                            }

                            switch ((int)obj[1312])
                            {
                                case 1:
                                    prop.Id = (int)propData;
                                    break;

                                case 37253:
                                    // A missing value becomes an empty string and a missing unit
                                    // becomes 0, so the casts do not fail.
                                    if (propData == null)
                                        propData = "";
                                    prop.Value = (string)propData;
                                    break;

                                case 1613:
                                    if (propData == null)
                                        propData = 0;
                                    prop.Unit = (int)propData;
                                    break;
                            }
                        }
                        this.relevantProps.Add(prop);
                    }
                }
                else
                    this.relevantProps = new List<PropertyData>(0);
            }
        }

        /// <summary>
        /// This method creates dynamically an array for a dynamically
        /// changeable user set of properties.
        /// </summary>
        /// <param name="mappedProps"></param>
        private NMDB.SharedBuffer CreateDynamicPropSB
            (out Dictionary<int, AttrVector> mappedProps)
        {
            mappedProps = new Dictionary<int, AttrVector>();
            AttrVector counter = new AttrVector();

            AttrVector av;
            AttrObject obj;

            // Counts attributes.
            int count = 65537;

            // Creates the attribute "Counter-Vector".
            // It provides a unique property id for each class id.
            foreach (IdNameItem sqc in seqPropClasses)
            {
                av = new AttrVector();

                // Create first attributes for object.
                obj = new AttrObject();
                obj[16] = (int)count++;
                obj[261] = sqc.id;
                obj[1312] = 1;
                av.Add(obj);
                counter.push_back(obj);

                // Create second attributes for object.
                obj = new AttrObject();
                obj[16] = (int)count++;
                obj[261] = sqc.id;
                obj[1312] = 37253;
                av.Add(obj);
                counter.push_back(obj);

                // Create third attributes for object.
                obj = new AttrObject();
                obj[16] = (int)count++;
                obj[261] = sqc.id;
                obj[1312] = 1613;
                av.Add(obj);
                counter.push_back(obj);
                // The third descriptor is pushed twice, so the counter vector holds four entries
                // per class while av holds three.
                counter.push_back(obj);

                // Create (hash)map for the names of dynamical created
                // attributes.
                mappedProps.Add(sqc.id, av);
            }

            // Return shared buffer.
            AttrObject argsSBO = new AttrObject();
            // Attribute 65536 holds the descriptor vector, and that is the key under which the
            // buffer is created.
            argsSBO[65536] = counter;

            return sbSubtype.create_object_buffer(argsSBO);
        }
    }

    /// <summary>
    /// A list item containing int values only.
    /// </summary>
    [Serializable]
    public struct IdNameIntValueItem
    {
        /// <summary>
        /// Some id.
        /// </summary>
        public int id;
        
        /// <summary>
        /// A name.
        /// </summary>
        public string name;

        /// <summary>
        /// A value.
        /// </summary>
        public int value;

        /// <summary>
        /// Returns the item's name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return name;
        }
    }
}
