/*
 * A plain data row whose four properties are all strings, including the sign flag and send time.
 */
namespace EnterpriseClient
{
    /// <summary>
    /// 发送记录，显示在发送接收面板的表格中
    /// </summary>
    public class TransLog
    {
        public string FileName { get; set; }

        public string IsSign { get; set; }

        public string Operation { get; set; }

        public string SendDatetime { get; set; }
    }
}
