/*
 * Holds the auto-update settings (an enabled flag, a server URL and a list of local file entries)
 * and round-trips them through an XML file with XmlSerializer. LoadConfig builds a new instance
 * from a file, and SaveConfig writes the current instance back.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NORRORIO.API
{
    /// <summary>
    /// 系统设置类，用于保存自动更新
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Defaults to true, so a loaded file without an Enabled element leaves updating switched
        /// on, because XmlSerializer keeps field initializers for absent elements.
        /// </summary>
        private bool enabled = true;
        /// <summary>
        /// 是否启用自动更新
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        private string serverUrl = "";
        /// <summary>
        /// 更新服务器URL
        /// </summary>
        public string ServerUrl
        {
            get { return serverUrl; }
            set { serverUrl = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so callers can add to it before any load or
        /// save.
        /// </summary>
        private UpdateFileList updateFileList = new UpdateFileList();
        /// <summary>
        /// 需要更新的的文件列表
        /// </summary>
        public UpdateFileList UpdateFileList
        {
            get { return updateFileList; }
            set { updateFileList = value; }
        }

        /// <summary>
        /// 读取系统设置
        /// </summary>
        /// <param name="file">配置文件路径</param>
        /// <returns>系统设置</returns>
        public static Config LoadConfig(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            StreamReader sr = new StreamReader(file);
            Config c = serializer.Deserialize(sr) as Config;
            sr.Close();
            return c;
        }

        /// <summary>
        /// 保存系统设置
        /// </summary>
        /// <param name="file">配置文件路径</param>
        public void SaveConfig(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            // StreamWriter(file) creates the file, or overwrites an existing one in full.
            StreamWriter sw = new StreamWriter(file);
            serializer.Serialize(sw, this);
            sw.Close();
        }
    }

    /// <summary>
    /// 更新文件列表（保存本地文件列表）
    /// </summary>
    public class UpdateFileList : List<LocalFile>
    {
    }
}
