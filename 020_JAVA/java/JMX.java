import java.lang.reflect.Array;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import java.util.Set;
import java.util.TreeSet;
import javax.management.MBeanAttributeInfo;
import javax.management.MBeanInfo;
import javax.management.MBeanServerConnection;
import javax.management.ObjectName;
import javax.management.remote.JMXConnector;
import javax.management.remote.JMXConnectorFactory;
import javax.management.remote.JMXServiceURL;

/**
 * JMX helper called by Runtime.JAVA.JVM: connects to a JMX service URL (with or without
 * user and password) and reads domains, MBeans, MBean infos and attribute values.
 * Every call answers an MBeanResult; errors never leave as exceptions.
 */
public class JMX {
    private String jmxServiceURLString = "";
    private JMXConnector connector;
    private MBeanServerConnection connection;
    private String connectedURL;
    private String connectedUser;
    private String connectedPassword;

    public JMX() {
    }

    public void setJmxServiceURLString(String url) {
        jmxServiceURLString = url;
    }

    /** Connects to the URL set before, reusing the open connection while URL, user and password stay the same. */
    public synchronized MBeanResult connectJMX(boolean auth, String user, String password) {
        String u = auth ? user : null;
        String pw = auth ? password : null;
        try {
            if (connection != null && jmxServiceURLString.equals(connectedURL)
                    && (u == null ? connectedUser == null : u.equals(connectedUser))
                    && (pw == null ? connectedPassword == null : pw.equals(connectedPassword))) {
                try {
                    connection.getMBeanCount();
                    return new MBeanResult();
                } catch (Exception e) {
                    close();
                }
            }
            close();
            Map<String, Object> env = new HashMap<String, Object>();
            if (auth)
                env.put(JMXConnector.CREDENTIALS, new String[] { user, password });
            connector = JMXConnectorFactory.connect(new JMXServiceURL(jmxServiceURLString), env);
            connection = connector.getMBeanServerConnection();
            connectedURL = jmxServiceURLString;
            connectedUser = u;
            connectedPassword = pw;
            return new MBeanResult();
        } catch (Throwable t) {
            close();
            return MBeanResult.failed(t);
        }
    }

    /** Opens a fresh connection to url and asks for the MBean count; data holds the count. */
    public MBeanResult testJMXServiceURL(String url, boolean auth, String user, String password) {
        JMXConnector c = null;
        try {
            Map<String, Object> env = new HashMap<String, Object>();
            if (auth)
                env.put(JMXConnector.CREDENTIALS, new String[] { user, password });
            c = JMXConnectorFactory.connect(new JMXServiceURL(url), env);
            MBeanResult r = new MBeanResult();
            r.setIntData(c.getMBeanServerConnection().getMBeanCount().intValue());
            r.setData(String.valueOf(r.getIntData()));
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        } finally {
            try {
                if (c != null)
                    c.close();
            } catch (Exception e) {
            }
        }
    }

    /** Reads one attribute: data holds its text, intData / longData its number when it is one. */
    public synchronized MBeanResult getMBeanAttributeValue(String objectName, String attribute) {
        try {
            Object value = connection.getAttribute(new ObjectName(objectName), attribute);
            MBeanResult r = new MBeanResult();
            r.setData(String.valueOf(value));
            if (value instanceof Number) {
                r.setIntData(((Number) value).intValue());
                r.setLongData(((Number) value).longValue());
            }
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        }
    }

    /** Reads one array attribute: data2 holds the text of each element. */
    public synchronized MBeanResult getMBeanAttributeValue2(String objectName, String attribute) {
        try {
            Object value = connection.getAttribute(new ObjectName(objectName), attribute);
            MBeanResult r = new MBeanResult();
            if (value != null && value.getClass().isArray()) {
                String[] items = new String[Array.getLength(value)];
                for (int i = 0; i < items.length; i++)
                    items[i] = String.valueOf(Array.get(value, i));
                r.setData2(items);
            } else {
                r.setData2(new String[] { String.valueOf(value) });
            }
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        }
    }

    /** data2 holds the sorted domain names. */
    public synchronized MBeanResult getDomains() {
        try {
            TreeSet<String> domains = new TreeSet<String>();
            for (String d : connection.getDomains())
                domains.add(d);
            MBeanResult r = new MBeanResult();
            r.setData2(domains.toArray(new String[0]));
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        }
    }

    /** data2 holds the sorted names of the domain's MBeans ("domain:key=value,..."). */
    public synchronized MBeanResult getMBeansProperties(String domain) {
        try {
            TreeSet<String> names = new TreeSet<String>();
            for (ObjectName n : connection.queryNames(new ObjectName(domain + ":*"), null))
                names.add(n.getCanonicalName());
            MBeanResult r = new MBeanResult();
            r.setData2(names.toArray(new String[0]));
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        }
    }

    /** data holds the MBean's description, data2 one "name|type|description" per readable attribute. */
    public synchronized MBeanResult getMBeanInfo(String objectName) {
        try {
            MBeanInfo info = connection.getMBeanInfo(new ObjectName(objectName));
            MBeanResult r = new MBeanResult();
            r.setData(info.getDescription() == null ? "" : info.getDescription());
            r.setData2(attributes(objectName, info).toArray(new String[0]));
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        }
    }

    /** data2 holds one "objectName|name|type|description" per readable attribute of every MBean of the domain. */
    public synchronized MBeanResult getMBeanInfos(String domain) {
        try {
            List<String> all = new ArrayList<String>();
            Set<ObjectName> names = new TreeSet<ObjectName>(connection.queryNames(new ObjectName(domain + ":*"), null));
            for (ObjectName n : names) {
                try {
                    for (String a : attributes(null, connection.getMBeanInfo(n)))
                        all.add(n.getCanonicalName() + "|" + a);
                } catch (Exception e) {
                    // an MBean that vanished or refuses its info is left out
                }
            }
            MBeanResult r = new MBeanResult();
            r.setData2(all.toArray(new String[0]));
            return r;
        } catch (Throwable t) {
            return MBeanResult.failed(t);
        }
    }

    private static List<String> attributes(String objectName, MBeanInfo info) {
        List<String> list = new ArrayList<String>();
        for (MBeanAttributeInfo a : info.getAttributes()) {
            if (!a.isReadable())
                continue;
            String d = a.getDescription() == null ? "" : a.getDescription().replace('|', ' ').replace('\n', ' ');
            list.add(a.getName() + "|" + a.getType() + "|" + d);
        }
        return list;
    }

    private void close() {
        try {
            if (connector != null)
                connector.close();
        } catch (Exception e) {
        }
        connector = null;
        connection = null;
        connectedURL = null;
        connectedUser = null;
        connectedPassword = null;
    }
}
