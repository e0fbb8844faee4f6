/*
 * A System.Timers timer that also carries a channel name, an EQ point index, a high or low pass
 * type string and a free Tag object.
 */
using System.Timers;
using System.ComponentModel;

namespace WinCtls
{
    public class MyTimer:Timer
    {
        public MyTimer()
        { }

        [Description("通道名称"), Category("附加属性")] 
        public string Channel { get; set; }

        [Description("Eq控点序号"), Category("附加属性")]
        public int EqIndex { get; set; }

        [Description("高低通类型，H高通，L低通"), Category("附加属性")]
        public string HlpfType { get; set; }

        [Description("与对象关联的用户定义数据"), Category("附加属性")]
        public object Tag { get; set; }
    }
}
