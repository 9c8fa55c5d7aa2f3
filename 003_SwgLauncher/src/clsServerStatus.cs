using System;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace SwgLauncher
{
    /* Polls the live server's status port, which answers each connection with its status XML */
    public class clsServerStatus
    {
        public delegate void UpdateStatus(string description, Color foreColor, string uptime, string lastOnline);

        public event UpdateStatus OnUpdate;

        private string m_Host = "auth.realm.example";
        private int m_Port = 44455;
        private int m_PollMilli = 30000;
        private string m_LastOnline = "Never";

        public void StartPoller()
        {
            Thread poller = new Thread(Poll);
            poller.IsBackground = true;
            poller.Start();
        }

        private void Poll()
        {
            try
            {
                while (true)
                {
                    string uptime = ReadUptime();

                    if (uptime != null)
                    {
                        m_LastOnline = DateTime.Now.ToString("HH:mm:ss");
                        Report("Online", Color.LimeGreen, uptime);
                    }
                    else
                    {
                        Report("Offline", Color.Red, "-");
                    }

                    Thread.Sleep(m_PollMilli);
                }
            }
            catch (Exception)
            {
                /* The window that listened is gone, so polling ends with it */
            }
        }

        /* The formatted uptime when the server answers with status up, else null */
        private string ReadUptime()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.ReceiveTimeout = 5000;
                    client.Connect(m_Host, m_Port);

                    XmlDocument status = new XmlDocument();
                    status.Load(client.GetStream());

                    if (status.SelectSingleNode("zoneServer/status").InnerText != "up")
                    {
                        return null;
                    }

                    TimeSpan uptime = TimeSpan.FromSeconds(long.Parse(status.SelectSingleNode("zoneServer/uptime").InnerText));
                    return string.Format("{0}:{1:00}:{2:00}", (int)uptime.TotalHours, uptime.Minutes, uptime.Seconds);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Report(string description, Color foreColor, string uptime)
        {
            if (OnUpdate != null)
            {
                OnUpdate(description, foreColor, uptime, m_LastOnline);
            }
        }
    }
}
