using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace ver
{
    /// <summary>
    /// The version files of UpdateSystem: m_verFile lists each file with the md5 of its bytes, as
    /// &lt;files&gt;&lt;file path="relative/path" md5="hex"/&gt;...&lt;/files&gt;; m_md5File holds the
    /// md5 of m_verFile, so one small download tells whether anything changed.
    /// </summary>
    public class Versioner
    {
        public static string m_md5File = "version.md5";
        public static string m_verFile = "version.xml";

        /// <summary>
        /// The listed files as md5 => relative path.
        /// </summary>
        public static Dictionary<string, string> GetVersionList(XmlDocument doc)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            foreach (XmlElement file in doc.GetElementsByTagName("file"))
            {
                list[file.GetAttribute("md5")] = file.GetAttribute("path");
            }
            return list;
        }

        /// <summary>
        /// The md5 of a file's bytes as lower-case hex; null when the file is missing.
        /// </summary>
        public static string Md5File(string path)
        {
            return Util.md5file(path);
        }
    }
}
