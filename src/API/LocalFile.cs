using System.Xml.Serialization;

namespace NORRORIO.API
{
    /// <summary>
    /// 本地文件: an entry of update.config's UpdateFileList, a file beside the program as the last
    /// update left it.
    /// </summary>
    public class LocalFile
    {
        private string path = "";
        /// <summary>
        /// 文件路径, relative to the program's folder
        /// </summary>
        [XmlAttribute("path")]
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        private string lastVer = "";
        /// <summary>
        /// 最后更新的版本
        /// </summary>
        [XmlAttribute("lastver")]
        public string LastVer
        {
            get { return lastVer; }
            set { lastVer = value; }
        }

        private long size = 0;
        /// <summary>
        /// 文件大小(字节)
        /// </summary>
        [XmlAttribute("size")]
        public long Size
        {
            get { return size; }
            set { size = value; }
        }
    }
}
