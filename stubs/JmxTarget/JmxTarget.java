// Stands in for the monitored Java application server (the JMX system and its AJP connector):
// a plain JVM whose platform MBeans are served over remote JMX (options set by
// scripts/start-jmx-target.sh) and, when a port is given, a listener answering AJP CPing with CPong.
import java.io.InputStream;
import java.io.OutputStream;
import java.net.InetAddress;
import java.net.ServerSocket;
import java.net.Socket;

public class JmxTarget {
    public static void main(String[] args) throws Exception {
        if (args.length > 0) {
            ServerSocket server = new ServerSocket(Integer.parseInt(args[0]), 50, InetAddress.getByName("127.0.0.1"));
            while (true) {
                try (Socket s = server.accept()) {
                    InputStream in = s.getInputStream();
                    byte[] b = new byte[5];
                    int n = 0;
                    while (n < 5) {
                        int r = in.read(b, n, 5 - n);
                        if (r < 0)
                            break;
                        n += r;
                    }
                    // CPing is 0x12 0x34 0x00 0x01 0x0A; CPong is 'A' 'B' 0x00 0x01 0x09
                    if (n == 5 && b[0] == 0x12 && b[1] == 0x34 && b[4] == 0x0A) {
                        OutputStream out = s.getOutputStream();
                        out.write(new byte[] { 'A', 'B', 0, 1, 9 });
                        out.flush();
                    }
                } catch (Exception e) {
                    // next client
                }
            }
        }
        Thread.sleep(Long.MAX_VALUE);
    }
}
