using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 自动升级: compares the file list of the update server with the files update.config lists
    /// beside the program, downloads the newer ones and saves the new list.
    /// The server's list (ServerUrl, http: or file:) is
    ///   &lt;updateFiles&gt;&lt;file path="NORRORIO.exe" lastver="1.0.1.0" /&gt;...&lt;/updateFiles&gt;
    /// and each file lies at its path relative to the list.
    /// The errors are the ones MainFrm.sm_update_Click reports: WebException (the list or a file
    /// can't be fetched), XmlException (the list isn't XML), NotSupportedException (ServerUrl is
    /// no address), ArgumentException (an entry of the list is wrong).
    /// </summary>
    public class AutoUpdater
    {
        private const string FILENAME = "update.config";

        /// <summary>
        /// 检查并下载新版本
        /// </summary>
        public void Update()
        {
            string dir = Application.StartupPath;
            string file = Path.Combine(dir, FILENAME);
            Config config = Config.LoadConfig(file);
            if (!config.Enabled)
            {
                MessageBox.Show("自动升级没有启用!", "自动升级");
                return;
            }
            Uri server;
            if (!Uri.TryCreate(config.ServerUrl.Trim(), UriKind.Absolute, out server))
            {
                throw new NotSupportedException(FILENAME + " 的升级地址(ServerUrl)不是有效的网址：" + config.ServerUrl);
            }
            using (WebClient wc = new WebClient())
            {
                XmlDocument document = new XmlDocument();
                document.Load(new MemoryStream(wc.DownloadData(server)));

                // 服务器上的文件: path -> version
                Dictionary<string, string> remote = new Dictionary<string, string>();
                List<string> order = new List<string>();
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    if (node.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    string path = Attribute(node, "path");
                    string lastver = Attribute(node, "lastver");
                    // Add throws ArgumentException for a path listed twice.
                    remote.Add(path, lastver);
                    order.Add(path);
                }

                // Newer than the local entry, or not listed locally at all.
                List<string> downloads = new List<string>();
                foreach (string path in order)
                {
                    LocalFile local = config.UpdateFileList.Find(f => string.Equals(f.Path, path, StringComparison.OrdinalIgnoreCase));
                    if (local == null || local.LastVer == "" || new Version(remote[path]) > new Version(local.LastVer))
                    {
                        downloads.Add(path);
                    }
                }
                if (downloads.Count == 0)
                {
                    MessageBox.Show("当前已是最新版本!", "自动升级");
                    return;
                }
                if (DialogResult.OK != MessageBox.Show("发现 " + downloads.Count + " 个新版本文件，现在升级吗？", "自动升级", MessageBoxButtons.OKCancel))
                {
                    return;
                }
                foreach (string path in downloads)
                {
                    string target = LocalPath(dir, path);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    string temp = target + ".new";
                    wc.DownloadFile(new Uri(server, path.Replace('\\', '/')), temp);
                    // A running program can't be overwritten, but it can be renamed (Windows).
                    if (File.Exists(target))
                    {
                        if (File.Exists(target + ".old"))
                        {
                            File.Delete(target + ".old");
                        }
                        File.Move(target, target + ".old");
                    }
                    File.Move(temp, target);

                    LocalFile local = config.UpdateFileList.Find(f => string.Equals(f.Path, path, StringComparison.OrdinalIgnoreCase));
                    if (local == null)
                    {
                        local = new LocalFile();
                        local.Path = path;
                        config.UpdateFileList.Add(local);
                    }
                    local.LastVer = remote[path];
                    local.Size = new FileInfo(target).Length;
                }
            }
            config.SaveConfig(file);
            MessageBox.Show("升级完成，请重新启动软件!", "自动升级");
        }

        private static string Attribute(XmlNode node, string name)
        {
            XmlAttribute a = node.Attributes[name];
            if (a == null || a.Value.Trim() == "")
            {
                throw new ArgumentException("升级文件列表的 " + node.Name + " 缺少 " + name);
            }
            return a.Value.Trim();
        }

        /// <summary>
        /// The file of a list entry in the program's folder; an entry pointing outside it is refused.
        /// </summary>
        private static string LocalPath(string dir, string path)
        {
            string root = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar)));
            if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("升级文件不在程序目录内：" + path);
            }
            return target;
        }
    }
}
