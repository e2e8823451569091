// Stand-in for the update server at http://updates.example/BELVIREL/DL/, which does not exist here.
// It listens on 127.0.0.1 and answers the proxy-form requests that Mono sends when http_proxy
// points at it ("GET http://updates.example/BELVIREL/DL/BELVIREL.xml HTTP/1.1"), by path:
// BELVIREL.xml names the version it offers and the zip; BELVIREL.zip holds the stand-in
// "BELVIREL Installer.exe" that is built beside this server. Usage: UpdateServer PORT VERSION
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public class clUpdateServer
    {
        private TcpListener objListener;
        private string sVersion;

        public clUpdateServer(int iPort, string sOfferedVersion)
        {
            sVersion = sOfferedVersion;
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
                    "</version><url>http://updates.example/BELVIREL/DL/BELVIREL.zip</url></BELVIREL>");
            }
            else if (sPath.EndsWith("/BELVIREL/DL/BELVIREL.zip"))
            {
                arrBody = mZip();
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
