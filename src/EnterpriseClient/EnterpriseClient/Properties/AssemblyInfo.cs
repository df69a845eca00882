// log4net 从 EnterpriseClient.exe.config 的 log4net 节读取日志配置
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
