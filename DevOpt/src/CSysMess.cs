/*
 * The program's static state: the device model of the connected processor, the text table, the
 * saved settings and the serial link's port and baud rate.
 */
using System.Data;

namespace DevOpt
{
    public class CSysMess
    {
        public static DevMess Dm;
        public static DataTable TextDt;
        public static SystemSet SystemSet;
        public static string Port;
        public static int BaudRate;
        public static string SysLang;
        public static bool IsAdmin;
        public static bool PresetAdmin;
    }
}
