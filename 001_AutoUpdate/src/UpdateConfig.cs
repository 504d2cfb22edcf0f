/*
 * Loads the update settings in two steps. It reads the local ConnectINF.xml to find the server URL
 * for the main program, then downloads AutoUpdate.xml from that URL over the local copy. From that
 * manifest it reads the update date, application name, version and file list, and it splits the
 * version into four integer parts. All of this happens in the constructor; the fields are
 * read-only afterwards, and any failure propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Net;
namespace AutoUpdate
{
    /// <summary>
    /// 更新配置类
    /// </summary>
    public class UpdateConfig
    {
        /// <summary>
        /// 更新配置文件位置
        /// </summary>
        public static readonly string ServerConfigPath = Application.StartupPath + "\\ConnectINF.xml";
        /// <summary>
        /// The same path is both the download target and the file parsed below.
        /// </summary>
        public static readonly string ConfigFilePath = Application.StartupPath + "\\AutoUpdate.xml";
        /// <summary>
        /// 更新服务器地址
        /// </summary>
        private readonly string upDateServerURL = string.Empty;
        /// <summary>
        /// 更新时间
        /// </summary>
        private readonly string updateDate = string.Empty;
        /// <summary>
        /// 应用程序名称
        /// </summary>
        private readonly string appName = string.Empty;
        /// <summary>
        /// 版本号(主版本号).(次版本号).(build号).(私有版本号)
        /// </summary>
        private readonly string version = string.Empty;
        /// <summary>
        /// 主版本号
        /// </summary>
        private readonly int majorPart = 0;
        /// <summary>
        /// 次版本号
        /// </summary>
        private readonly int minorPart = 0;
        /// <summary>
        /// build版本号
        /// </summary>
        private readonly int buildPart = 0;
        /// <summary>
        /// 私有版本号
        /// </summary>
        private readonly int privatePart = 0;
        /// <summary>
        /// 更新文件列表
        /// </summary>
        private readonly List<UpdateFile> updateFiles = new List<UpdateFile>();
        /// <summary>
        /// 获取最新版本的服务器地址
        /// </summary>
        public string UpDateServerURL { get { return upDateServerURL; } }
        /// <summary>
        /// 获取最近更新时间
        /// </summary>
        public string UpdateDate { get { return updateDate; } }
        /// <summary>
        /// 获取应用程序名称
        /// </summary>
        public string AppName { get { return appName; } }
        /// <summary>
        /// 获取版本信息
        /// </summary>
        public string Version { get { return version; } }
        /// <summary>
        /// 获取主版本号
        /// </summary>
        public int MajorPart { get { return majorPart; } }
        /// <summary>
        /// 获取次版本号
        /// </summary>
        public int MinorPart { get { return minorPart; } }
        /// <summary>
        /// 获取build版本号
        /// </summary>
        public int BuildPart { get { return buildPart; } }
        /// <summary>
        /// 获取私有版本号
        /// </summary>
        public int PrivatePart { get { return privatePart; } }
        /// <summary>
        /// 获取更新文件列表
        /// </summary>
        public List<UpdateFile> UpdateFiles { get { return updateFiles; } }
        /// <summary>
        /// 构造方法,读取网络上的配置文件
        /// </summary>
        public UpdateConfig()
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(ServerConfigPath);

            // Picks the first UpDateServer element anywhere whose AppName matches. If there is
            // none, the cast yields null and GetAttribute throws. The URL is used as a plain
            // prefix for AutoUpdate.xml and every file name.
            this.upDateServerURL = ((XmlElement)xdoc.SelectSingleNode("descendant::UpDateServer[@AppName='会计考试系统']")).GetAttribute("URL");
            WebClient wcl = null;
            try
            {
                wcl = new WebClient();
                wcl.DownloadFile(upDateServerURL + "AutoUpdate.xml", Application.StartupPath + "\\AutoUpdate.xml");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            xdoc = new XmlDocument();
            // With no resolver, external references such as DTDs in the downloaded manifest are
            // not fetched.
            xdoc.XmlResolver = null;
            xdoc.Load(ConfigFilePath);
            //读取版本信息
            XmlElement elemVersion = (XmlElement)xdoc.SelectSingleNode("/AutoUpdater/UpdateInfo");
            // Without an UpdateInfo element, the version stays empty and the parsing at the end
            // throws.
            if (elemVersion != null)
            {
                this.updateDate = elemVersion.GetAttribute("UpdateDate");
                this.appName = elemVersion.GetAttribute("AppName");
                this.version = elemVersion.GetAttribute("Version");
            }

            //读取更新文件列表
            XmlNode xNode = xdoc.SelectSingleNode("/AutoUpdater/UpdateFile");
            if (xNode != null)
            {
                UpdateFile upFile = null;
                XmlElement xe = null;
                // Each child becomes one entry, and document order sets the download and copy
                // order. Every child must be an element, since the cast throws on comments or text
                // nodes.
                foreach (XmlNode temp in xNode.ChildNodes)
                {
                    xe = (XmlElement)temp;
                    upFile = new UpdateFile(xe.GetAttribute("FileName"));
                    updateFiles.Add(upFile);
                    xe = null;
                }
            }
            string[] versions = Version.Split(new char[] { '.' });
            majorPart = Int32.Parse(versions[0]);
            minorPart = Int32.Parse(versions[1]);
            buildPart = Int32.Parse(versions[2]);
            privatePart = Int32.Parse(versions[3]);
        }
    }
}
