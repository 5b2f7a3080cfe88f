import java.io.Serializable;

/**
 * Result of one call of JMX: either an error message or the data read (text, list of texts,
 * int or long).
 */
public class MBeanResult implements Serializable {
    private boolean error;
    private String errorMessage = "";
    private String data = "";
    private String[] data2 = new String[0];
    private int intData;
    private long longData;

    public MBeanResult() {
    }

    public static MBeanResult failed(Throwable t) {
        MBeanResult r = new MBeanResult();
        r.error = true;
        r.errorMessage = t.getClass().getName() + ": " + t.getMessage();
        return r;
    }

    public boolean isError() { return error; }
    public String getErrorMessage() { return errorMessage; }
    public String getData() { return data; }
    public String[] getData2() { return data2; }
    public int getIntData() { return intData; }
    public long getLongData() { return longData; }

    void setData(String data) { this.data = data; }
    void setData2(String[] data2) { this.data2 = data2; }
    void setIntData(int intData) { this.intData = intData; }
    void setLongData(long longData) { this.longData = longData; }
}
