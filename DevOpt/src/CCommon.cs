/*
 * Small shared helpers: the hex dump of a frame, the saved program settings (SystemSet) kept in
 * Config.ini beside the program, their (de)serialisation, the error log and the UI language.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace DevOpt
{
    public class CCommon
    {
        /// <summary>
        /// Writes the first length bytes as upper-case hex pairs separated by spaces.
        /// </summary>
        public static string ByteToString(byte[] data, int length)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length && i < data.Length; i++)
                sb.Append(data[i].ToString("X2")).Append(' ');
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Writes CSysMess.SystemSet to Config.ini, the file AppCommon.InitiSystemSet reads back.
        /// </summary>
        public static void SaveSystemSet()
        {
            File.WriteAllBytes(Application.StartupPath + "\\Config.ini", ObjHelper.SerializeObject(CSysMess.SystemSet));
        }
    }

    [Serializable]
    public class SystemSet
    {
        public int AppLanguage;
        public string Port;
        public int BaudRate;
        public string SysLang;
        public bool AutoScanDevice;
        public bool AutoSave;
        public bool OpenLastFile;
        public int PersonalColor;
        public int NetWorkColor;
        public string SendIp;
        public int SendPort;
        public int RecPort;
        public string DelayUnit;
    }

    public class ObjHelper
    {
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object DeserializeObject(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
                return new BinaryFormatter().Deserialize(ms);
        }
    }

    public class WriteLog
    {
        /// <summary>
        /// Appends the message and the exception to Error.log beside the program.
        /// </summary>
        public static void WriteError(string message, Exception ex)
        {
            try
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "Error.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine + ex + Environment.NewLine);
            }
            catch (IOException) { }
        }
    }

    public class LanguageHelper
    {
        public enum Language { ENGLISH, CHINESE }

        public static Language AppLanguage;
    }
}
