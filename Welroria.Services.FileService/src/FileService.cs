/*
 * Static helpers save a List<T> to an XML file and read it back, collect files from a folder tree
 * by extension, report product versions of named files, and delete a file. Writing and reading
 * both use an XmlSerializer built for the list's runtime type, so a file written by
 * WriteListToXml<T> is read back by ReadToList<T> with the same T. The methods share no state and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Diagnostics;

namespace Welroria.Services.FileService
{
    public class FileService
    {
        #region 寫入 Xml

        /// <summary>
        /// 寫入XML檔
        /// </summary>
        /// <typeparam name="T">型別</typeparam>
        /// <param name="path">位置</param>
        /// <param name="temp">型別列表</param>
        public static void WriteListToXml<T>(string path, List<T> temp)
        {
            try
            {
                XmlSerializer xml = new XmlSerializer(temp.GetType());
                using (XmlTextWriter writer = new XmlTextWriter(path, null))
                {
                    xml.Serialize(writer, temp);
                    writer.Close();
                }
            }
            catch
            {
                // Any failure is swallowed. Only when the target file is missing is it created
                // empty and the write retried, and that happens once, because after creation the
                // file exists and a second failure falls through.
                if (!File.Exists(path))
                {
                    File.Create(path).Close();

                    WriteListToXml<T>(path, temp);
                }
            }
        }

        #endregion

        #region 讀取Xml成型別列表

        /// <summary>
        /// 讀取Xml成型別列表
        /// </summary>
        /// <typeparam name="T">型別</typeparam>
        /// <param name="path">位置</param>
        /// <returns>列表</returns>
        public static List<T> ReadToList<T>(string path)
        {
            List<T> list = new List<T>();
            try
            {
                string _path = path;
                if (File.Exists(_path))
                {
                    XmlSerializer xml = new XmlSerializer(list.GetType());
                    using (XmlTextReader reader = new XmlTextReader(_path))
                    {
                        reader.XmlResolver = null;
                        var result = xml.Deserialize(reader);
                        list = result as List<T>;
                        reader.Close();
                    }
                }
            }
            catch
            {
            }
            // Returns an empty list rather than an error when the file is missing or cannot be
            // deserialized.
            return list;
        }

        #endregion

        #region 取得資料夾中檔案列表

        /// <summary>
        /// 取得資料夾檔案列表
        /// </summary>
        /// <param name="path">路徑</param>
        /// <param name="extension">副檔名</param>
        /// <returns>檔案列表</returns>
        public static List<string> FileList(string path, List<string> extension)
        {
            List<string> _fileNameList = new List<string>();

            if (Directory.Exists(path))
            {
                string[] _directoryList = Directory.GetDirectories(path);
                string[] _fileList = Directory.GetFiles(path);

                foreach (string _directory in _directoryList)
                {
                    // Each subfolder's matches are added first, so deeper files come before this
                    // folder's own files; a missing folder contributes nothing.
                    FileList(_directory, extension).ForEach((x) =>
                    {
                        _fileNameList.Add(x);
                    });
                }

                foreach (string _file in _fileList)
                {
                    // Extensions are compared without the dot and case-sensitively: "C:\d\a.txt"
                    // gives "txt", which matches only if "txt" is in the list.
                    if (extension.Find((x) => { return x == Path.GetExtension(_file).TrimStart('.'); }) != null)
                    {
                        _fileNameList.Add(_file);
                    }
                }
            }

            return _fileNameList;
        }

        /// <summary>
        /// 取得資料夾檔案內容
        /// </summary>
        /// <param name="path">路徑</param>
        /// <param name="extension">副檔名</param>
        /// <returns>檔案列表</returns>
        public static List<QFileInfo> FileInfo(string path, List<String> extension)
        {
            List<QFileInfo> _QFinfos = new List<QFileInfo>();

            // Each full path loses the folder and one separator, so "C:\app\x.dll" under "C:\app"
            // becomes "x.dll", and that whole name must appear in the list.
            var fis = Directory.GetFiles(path + @"\").Where(r => extension.Contains(r.Substring(path.Length + 1).ToString())).Select(s => s).ToList();
            foreach (var item in fis)
            {
                var fileVersion = FileVersionInfo.GetVersionInfo(item).ProductVersion; //檔案資訊
                QFileInfo qFileInfo = new QFileInfo
                {
                    Filename = item.Substring(path.Length + 1),
                    FileVersion = fileVersion
                };

                _QFinfos.Add(qFileInfo);
            }

            return _QFinfos;
        }

        #endregion

        #region 刪除檔案

        /// <summary>
        /// 刪除檔案
        /// </summary>
        /// <param name="path">檔案路徑</param>
        public static bool FileDelete(string path)
        {
            //刪除此檔
            File.Delete(path);
            // True is returned whenever File.Delete returns; any exception it throws goes to the
            // caller.
            return true;
        }

        #endregion
    }
}
