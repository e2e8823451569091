// Stand-in for the update server at http://updates.example/BELVIREL/DL/, which does not exist here.
// It listens on 127.0.0.1 and answers the proxy-form requests that Mono sends when http_proxy
// points at it ("GET http://updates.example/BELVIREL/DL/BELVIREL.xml HTTP/1.1"), by path:
// BELVIREL.xml names the version it offers, the zip and the zip's signature; BELVIREL.zip holds the
// stand-in "BELVIREL Installer.exe" that is built beside this server. It signs with the test key
// below, whose public half objComm.clComm trusts. Usage: UpdateServer PORT VERSION
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    /// <summary>
    /// Serves HTTP answers on the loopback address for two paths. A path ending in BELVIREL.xml
    /// gets an XML text with the offered version, the zip's address and a base64 RSA SHA-256
    /// signature of the zip. A path ending in BELVIREL.zip gets a zip that holds "BELVIREL
    /// Installer.exe", read from the base folder. Any other path gets 404. The constructor builds
    /// and signs the zip once, then starts the listener and a background thread. That thread
    /// answers one request per connection until Stop makes the accept throw.
    /// </summary>
    public class clUpdateServer
    {
        private TcpListener objListener;
        private string sVersion;
        private byte[] arrZip;
        private string sSignature;

        /// <summary>
        /// The test key pair of the updates; objComm.clComm holds its public half.
        /// </summary>
        public const string sTestKey = "<RSAKeyValue><Modulus>lOVUduaZu1vP+unBSoqTVBB2GtloQNyLXVd+P5g1HXYqseMpyAoNVO37DQ5dk+ODkqrz82wUm6EC6kEGfDHpLP1C7i7J2a5KXft8HhCqINZyzGoKqWd3Jyh5HLg7iZEd0206tbXpz9H976e1sgZbB2uXNKmEZKxM0m3wQ2k5Whu1XrA5NC3LPyO07G8Fg87TkOqplzYlZDR364IYuiCBaEONAFi+WQReWPbl761cOHJkriUjHbPOSUIUqPZfMkaf58bjHLlA7v3VvkequcJ8Xyk+W1yosxxVpNGPfmKU3JZjimXOe7IzdAf8JNK7PAlsHzIl9FhPlKeNRDrHHFYFnQ==</Modulus><Exponent>AQAB</Exponent><P>0vb/QyU35Zo35WxpPV7ET+tehXkwhOpY1bSYQEAqDFqbyeEA9ZydIseS4AZOXDgbF99/as+kMlbJOqz2w5jLqUOxVRAt74gUs97nlW1W0PJbmDB29E0xANuXd6Vc1jUIQisqIBSq0pr9MaCrIhhwiN0b10G1GzR1uO1EtybLiX0=</P><Q>tK5T2o7TICus1wI7rU+GJor6e56R3wSuelFOBXxPSXeMH5F4VHfVFuLxrDnXOr05lAfgBg7sZjfZIMSmSVoR5taqxoRPE+LwpPwtSKkDC66zhJJ0+EZd/xpdXhMgu1tz1omJns8PV5lhOJ18bZEGrvm6YfANwK/eWqNftCNcJqE=</Q><DP>UaC8mDB4dmC7rAvMlLBsaTf7NM31lhhPEzFzj7jEDE+q4+wpwN8+dcye6gvGmiwjX5Nc6+k38TpfVlLCkGA4vV+x5+YAwCP5Tre7B7hs1SBRjIuEG3catOhCrUrQpxmR/nhRLmSQzDioK2Gtld26/VoAgcOs3b/opQs5gVyDeMk=</DP><DQ>kHR0LGBWYfkpRfnOFqFnAvfIjf9YZvMKQFcyxuX9SiKfUDnw96+bGaI2UFkqQBc7qqOlM5LI5GywVyeCP1EY0PM+NFtiEec2OOI5nkcqXTO+6TZi+IDh8+xzS5yFZeYXNiZedi7b+FBzz1zyN3Nk4Y5duqG/jRfO8a5+/LnsmiE=</DQ><InverseQ>AQ+ZDinEyNnHqF3X1xYFkr+XSCaRj+gF42ZkfuewNloGIJRHaS0KGCCWwtJmIUYMyeBkFhFRwKNpWv7O5TCsDNsZ7oJfIdhdr+rNELo3cUkAe91CxpvJuDPOqtMxGy8O+z/O0HHrbmbLugg3wtGzCsO3dSX9aiqWi5lpbjXa9zY=</InverseQ><D>H9WYZYOQQtqycPcheIqATWznk34AKD3/Hgni2D32vUHShw4GlNpxV0M6deQoZcIzE1yxo83r6gpW0Tbt6AfTzuanNL2UMpJtHAL02oi9lx/Ck6nodafFdf3VRyqssBDyy42DC+7E+sXvARpeYp2xQLjkL0I/KDceha8zu3X36SfHtuYNRywoBHBOOLbJXfVa4p9Z40YgiqkI6rKSPeFMFF/8bAzmkvKcHSAdxMXGiz8DjpweLBmfFzOnKgpS53PTCRxXZO1cSacLLJhj4FwyKzbzD+CqmCRjuWs/3OvF9LN6ZI4Zf2hsscvTgfn+6uuPehkNWd0SSxTN5HO1Vg7KAQ==</D></RSAKeyValue>";

        /// <summary>
        /// sSigningKey signs the zip; any other key than sTestKey gives a build that the program
        /// does not trust.
        /// </summary>
        public clUpdateServer(int iPort, string sOfferedVersion, string sSigningKey = sTestKey)
        {
            sVersion = sOfferedVersion;
            arrZip = mZip();
            using (RSACryptoServiceProvider objKey = new RSACryptoServiceProvider())
            {
                objKey.FromXmlString(sSigningKey);
                sSignature = Convert.ToBase64String(objKey.SignData(arrZip, "SHA256"));
            }
            objListener = new TcpListener(IPAddress.Loopback, iPort);
            objListener.Start();
            Thread objThread = new Thread(mServe);
            objThread.IsBackground = true;
            objThread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)objListener.LocalEndpoint).Port; }
        }

        public void Stop()
        {
            objListener.Stop();
        }

        private static void Main(string[] args)
        {
            new clUpdateServer(int.Parse(args[0]), args[1]);
            Console.WriteLine("Update server on 127.0.0.1:" + args[0] + " offers version " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        private void mServe()
        {
            while (true)
            {
                TcpClient objClient;
                try
                {
                    objClient = objListener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                using (objClient)
                using (NetworkStream objStream = objClient.GetStream())
                {
                    mAnswer(objStream);
                }
            }
        }

        /// <summary>
        /// Reads the request head and answers one request; the connection is closed after it.
        /// </summary>
        private void mAnswer(NetworkStream objStream)
        {
            StreamReader objReader = new StreamReader(objStream, Encoding.ASCII);
            string sRequest = objReader.ReadLine() ?? string.Empty;
            for (string sLine = objReader.ReadLine(); !string.IsNullOrEmpty(sLine); sLine = objReader.ReadLine())
            {
            }

            string[] arrRequest = sRequest.Split(' ');
            string sPath = arrRequest.Length > 1 ? arrRequest[1] : string.Empty;
            string sStatus = "200 OK";
            string sType = "application/octet-stream";
            byte[] arrBody;
            if (sPath.EndsWith("/BELVIREL/DL/BELVIREL.xml"))
            {
                sType = "text/xml";
                arrBody = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><BELVIREL><version>" + sVersion +
                    "</version><url>http://updates.example/BELVIREL/DL/BELVIREL.zip</url><signature>" + sSignature + "</signature></BELVIREL>");
            }
            else if (sPath.EndsWith("/BELVIREL/DL/BELVIREL.zip"))
            {
                arrBody = arrZip;
            }
            else
            {
                sStatus = "404 Not Found";
                sType = "text/plain";
                arrBody = Encoding.ASCII.GetBytes("Not found");
            }

            byte[] arrHead = Encoding.ASCII.GetBytes("HTTP/1.1 " + sStatus + "\r\nContent-Type: " + sType + "\r\nContent-Length: " +
                arrBody.Length + "\r\nConnection: close\r\n\r\n");
            objStream.Write(arrHead, 0, arrHead.Length);
            objStream.Write(arrBody, 0, arrBody.Length);
        }

        private static byte[] mZip()
        {
            using (MemoryStream msZip = new MemoryStream())
            {
                using (ZipArchive objZip = new ZipArchive(msZip, ZipArchiveMode.Create, true))
                {
                    byte[] arrInstaller = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BELVIREL Installer.exe"));
                    using (Stream objEntry = objZip.CreateEntry("BELVIREL Installer.exe").Open())
                    {
                        objEntry.Write(arrInstaller, 0, arrInstaller.Length);
                    }
                }
                return msZip.ToArray();
            }
        }
    }
}
