/*
 * Logs in over HTTP, then moves XML files between local folders and RabbitMQ queues. The login
 * response is shared by the token timer, the send loop and the receive loop, and supplies the
 * token, broker host, credentials, queue names and organisation name. Sending runs on a background
 * thread that scans toSend for *.xml, optionally signs each file with a card or key, publishes it
 * and moves it to sentBak. Receiving runs on another thread that consumes the reply queue and
 * saves each XML body under receive, in a subfolder per day. Start and stop are driven by bool
 * flags that each loop re-reads after every pass, and a failed token check aborts both threads and
 * sends the user back to the login panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Threading;
using System.Timers;

using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Forms;
using System.Xml;

using IBM.WMQ;
using log4net;

using RabbitMQ.Client;
using EnterpriseClient.platformServ;
using Newtonsoft.Json;
using System.Net;

namespace EnterpriseClient
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Ticks every 10 000 ms. checkToken is attached in the constructor, but the timer only
        /// starts after a successful login. Elapsed is raised on a thread-pool thread, so
        /// checkToken must reach the UI through Dispatcher.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer(10000);
        /// <summary>
        /// 日志对象
        /// </summary>
        private static ILog logger = LogManager.GetLogger(typeof(MainWindow));
        private static HeadServiceSoapClient wsHead = new HeadServiceSoapClient();
        /// <summary>
        /// Replaced wholesale by Login with the deserialized server response. Its result member is
        /// then read by checkToken, SendFiles, RunReceive and checkIcOrIkey, so those paths depend
        /// on a completed login.
        /// </summary>
        private static LoginResult loginResult = new LoginResult();
        /// <summary>
        /// Set to the startup folder by InitFromConfig. The three folders below are its toSend,
        /// sentBak and receive subfolders.
        /// </summary>
        string strFilePath = string.Empty;
        string strToSendFilePath = string.Empty;
        string strSentBakFilePath = string.Empty;
        string strReceiveFilePath = string.Empty;
        /// <summary>
        /// 是否正在发送
        /// </summary>
        private bool bIsSending = false;
        /// <summary>
        /// 是否正在接收回执
        /// </summary>
        private bool bIsReceiving = false;

        /// <summary>
        /// Set to true by RunReceive once its consumer is registered. StopReceive reads it to
        /// choose between aborting the receive thread, which may be blocked waiting for a message,
        /// and waiting for the thread to end on its own.
        /// </summary>
        private bool bMsgPending = false;
        /// <summary>
        /// 是否本地签名
        /// </summary>
        private bool bIsSign = false;

        /// <summary>
        /// Card or key PIN read from config. checkIcOrIkey accepts it only when it is exactly 8
        /// characters, and SendFiles passes it to the signing call.
        /// </summary>
        string KeyPWD = string.Empty;

        //运单、订单申报状态追踪
        IList<TransLog> list = new List<TransLog>();

        /// <summary>
        /// InitializeComponent must run first because every later step touches named controls.
        /// InitFromConfig refills the saved credentials and creates the working folders. The timer
        /// handler is attached here but the timer is not started.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            //绘制表格frame
            MainWindow.InsertFrameForGrid(gridSyp);
            //初始化界面
            InitUi();
            //初始化
            InitFromConfig();
            timer.Elapsed += checkToken;
        }

        /// <summary>
        /// Sends a GET to checkTokenUrl with the current token and username and reads the JSON
        /// success flag. When the token is rejected, each running thread is stopped in turn: its
        /// flag is cleared, it is aborted, and IsAlive is polled every 2 s until the thread has
        /// ended. Only then are its labels reset and its reference dropped. If the request itself
        /// throws, nothing is stopped and the next tick tries again.
        /// </summary>
        private void checkToken(object source, ElapsedEventArgs e)
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;

            var checkTokenUrl = ConfigUtil.GetValueByKey("checkTokenUrl");
            // For example, a checkTokenUrl of U, token T and username N give U?token=T&username=N.
            string strUrl = string.Format(checkTokenUrl + "?token={0}&username={1}",loginResult.result.token, loginResult.username);
            

            string s = client.DownloadString(strUrl);
            CheckTokenResult ret = JsonConvert.DeserializeObject<CheckTokenResult>(s);
            if (!ret.success)
            {
                if (sendThread != null)
                {
                    bIsSending = false;
                    sendThread.Abort();
                    // Waiting here ensures the thread has fully ended before the UI shows it as
                    // stopped and the field is nulled.
                    while (true)
                    {
                        if (!sendThread.IsAlive)
                        {
                            break;
                        }
                        Thread.Sleep(2000);
                    }

                    // Timer callbacks cannot touch WPF controls directly, so the button and label
                    // updates are marshalled to the UI thread.
                    Dispatcher.Invoke(new Action(() => {
                        lblSendStatus.Content = EnterpriseClient.Properties.Resources.stoped;
                        btnSend.Content = EnterpriseClient.Properties.Resources.start;
                    }));
                    

                    sendThread = null;
                }

                if (receiveThread != null)
                {
                    bIsReceiving = false;
                    receiveThread.Abort();
                    while (true)
                    {
                        if (!receiveThread.IsAlive)
                        {
                            break;
                        }
                        Thread.Sleep(2000);
                    }
                    Dispatcher.Invoke(new Action(() => {
                        lblRecvStatus.Content = EnterpriseClient.Properties.Resources.stoped;
                        btnReceive.Content = EnterpriseClient.Properties.Resources.start;
                    }));

                    receiveThread = null;
                }

                // Shows the login panel and disables the config and transfer tabs.
                // SetUIByStatus(LoginSuccess) re-enables them after the user logs in again.
                Dispatcher.Invoke(new Action(() => {
                    SetCurrentPanel(0);
                    lblConfig.IsEnabled = false;
                    lblTrans.IsEnabled = false;
                }));
            }
        }

        /// <summary>
        /// init from config file.
        /// </summary>
        private void InitFromConfig()
        {
            // Any failure here is logged and the remaining steps are skipped. If it happens before
            // strFilePath is set, the path stays empty and CheckSendConfig and CheckReceiveConfig
            // both report failure.
            try
            {
                txtCardNo.Text = ConfigUtil.GetValueByKey("UserName");
                var encPwd = ConfigUtil.GetValueByKey("UserPwd");
                // An empty or missing stored password is used as is. A non-empty one is the
                // ConfigUtil.Encrypt output written by btnLogin_Click, so it is decrypted here.
                txtPwd.Password = string.IsNullOrEmpty(encPwd) ? encPwd : ConfigUtil.Decrypt(encPwd);

                //待处理的文件路径
                strFilePath = System.Windows.Forms.Application.StartupPath;

                //拼装待发送文件夹目录
                strToSendFilePath = Path.Combine(strFilePath, "toSend");
                // The folders are created at startup. BeginSend and BeginReceive check again in
                // case a folder was removed in the meantime.
                if (!Directory.Exists(strToSendFilePath))
                {
                    Directory.CreateDirectory(strToSendFilePath);
                }

                //发送成功后的文件备份目录
                strSentBakFilePath = Path.Combine(strFilePath, "sentBak");
                if (!Directory.Exists(strSentBakFilePath))
                {
                    Directory.CreateDirectory(strSentBakFilePath);
                }

                //拼接要接收的目录
                strReceiveFilePath = Path.Combine(strFilePath, "receive");
                if (!Directory.Exists(strReceiveFilePath))
                {
                    Directory.CreateDirectory(strReceiveFilePath);
                }

                //数字签名密码
                KeyPWD = ConfigUtil.GetValueByKey("KeyPWD");
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("{0}", ex);
            }
        }

        /// <summary>
        /// 初始化界面显示
        /// </summary>
        private void InitUi()
        {

        }

        //window grid
        private void UpdateGrid(IList<TransLog> list)
        {
            // Called from the send thread after each batch. A null or empty list leaves the grid
            // unchanged. The source is cleared before being reassigned because setting ItemsSource
            // to the same List instance would not rebuild the rows, and List raises no change
            // notifications. BeginInvoke queues this work on the UI thread without blocking the
            // sender.
            if (list != null)
            {
                if (list.Count > 0)
                {
                    Action action = new Action(() =>
                    {
                        gridTransList.ItemsSource = null;
                        gridTransList.ItemsSource = list;
                    });
                    gridTransList.Dispatcher.BeginInvoke(action);
                }
            }
        }

        /// <summary>
        /// 对 grid 绘制 border 形成边框
        /// </summary>
        /// <param name="grid"></param>
        public static void InsertFrameForGrid(Grid grid)
        {
            // Draws rCount+1 horizontal lines and cCount+1 vertical lines. The extra index gets a
            // bottom or right edge and lands in the last row or column, because WPF clamps
            // out-of-range indices. For example, with 3 rows and 2 columns, rows 0 to 2 each get a
            // top line and index 3 draws the bottom line of row 2. The spans use the counts
            // directly, so the grid needs at least one row and one column definition.
            int rCount = grid.RowDefinitions.Count;
            int cCount = grid.ColumnDefinitions.Count;

            for (int i = 0; i < rCount + 1; i++)
            {
                Border border = new Border()
                {
                    BorderBrush = new SolidColorBrush(Color.FromRgb(187, 187, 199)),
                    BorderThickness = i == rCount ? new Thickness(0, 0, 0, 1) : new Thickness(0, 1, 0, 0),
                };
                Grid.SetRow(border, i);
                Grid.SetColumnSpan(border, cCount);
                grid.Children.Add(border);
            }

            for (int i = 0; i < cCount + 1; i++)
            {
                Border border = new Border()
                {
                    BorderBrush = new SolidColorBrush(Color.FromRgb(187, 187, 199)),
                    BorderThickness = i == cCount ? new Thickness(0, 0, 1, 0) : new Thickness(1, 0, 0, 0),
                };
                Grid.SetColumn(border, i);
                Grid.SetRowSpan(border, rCount);
                grid.Children.Add(border);
            }
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            // Stopping only clears the flag. The send thread finishes its current SendFiles pass,
            // which may include a 5 s sleep, and then leaves its loop. The signing radio buttons
            // stay locked while sending, so bIsSign, which SendFiles reads for every file, cannot
            // change mid-run.
            if (bIsSending)
            {
                bIsSending = false;

                lblSendStatus.Content = EnterpriseClient.Properties.Resources.stoped;

                btnSend.Content = EnterpriseClient.Properties.Resources.start;
                rdoNo.IsEnabled = true;
                rdoYes.IsEnabled = true;
            }
            else
            {
                //检测发送必须的配置
                if (CheckSendConfig())
                {
                    BeginSend();
                    bIsSending = true;

                    rdoNo.IsEnabled = false;
                    rdoYes.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// 接收回执
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReceive_Click(object sender, RoutedEventArgs e)
        {
            // The flag is cleared before StopReceive, so a thread that is not blocked leaves its
            // do-while loop and StopReceive's wait can finish.
            if (bIsReceiving)
            {
                bIsReceiving = false;
                StopReceive();
            }
            else
            {
                //检测接收必须的配置
                if (CheckReceiveConfig())
                {
                    BeginReceive();
                    bIsReceiving = true;
                }
            }
        }

        /// <summary>
        /// 根据传入的序号显示当前面板
        /// </summary>
        /// <param name="idxPan"></param>
        private void SetCurrentPanel(int idxPan)
        {
            // Every panel is first hidden and every nav icon and label set to its gray variant.
            // The switch then highlights only the chosen one. An index outside 0 to 3 leaves
            // everything hidden and gray.
            UserLogin.Visibility = Visibility.Hidden;
            ClientCfg.Visibility = Visibility.Hidden;
            Transpy.Visibility = Visibility.Hidden;
            about.Visibility = Visibility.Hidden;

            Uri uriUP = new Uri("images/user_gray.png", UriKind.Relative);
            imgUser.Source = new BitmapImage(uriUP);
            lblUser.Foreground = new SolidColorBrush(Color.FromRgb(214, 214, 215));

            Uri uriCP = new Uri("images/cfg_gray.png", UriKind.Relative);
            imgConfig.Source = new BitmapImage(uriCP);
            lblConfig.Foreground = new SolidColorBrush(Color.FromRgb(214, 214, 215));

            Uri uriTP = new Uri("images/trans_gray.png", UriKind.Relative);
            imgTrans.Source = new BitmapImage(uriTP);
            lblTrans.Foreground = new SolidColorBrush(Color.FromRgb(214, 214, 215));

            Uri uriAP = new Uri("images/about_gray.png", UriKind.Relative);
            imgAbout.Source = new BitmapImage(uriAP);
            lblAbout.Foreground = new SolidColorBrush(Color.FromRgb(214, 214, 215));

            switch (idxPan)
            {
                case 0:
                    UserLogin.Visibility = Visibility.Visible;
                    uriUP = new Uri("images/user.png", UriKind.Relative);
                    imgUser.Source = new BitmapImage(uriUP);
                    lblUser.Foreground = new SolidColorBrush(Color.FromRgb(255, 208, 55));
                    break;
                case 1:
                    ClientCfg.Visibility = Visibility.Visible;
                    uriCP = new Uri("images/cfg.png", UriKind.Relative);
                    imgConfig.Source = new BitmapImage(uriCP);
                    lblConfig.Foreground = new SolidColorBrush(Color.FromRgb(255, 208, 55));
                    break;
                case 2:
                    Transpy.Visibility = Visibility.Visible;
                    uriTP = new Uri("images/trans.png", UriKind.Relative);
                    imgTrans.Source = new BitmapImage(uriTP);
                    lblTrans.Foreground = new SolidColorBrush(Color.FromRgb(255, 208, 55));
                    break;
                case 3:
                    about.Visibility = Visibility.Visible;
                    uriAP = new Uri("images/about.png", UriKind.Relative);
                    imgAbout.Source = new BitmapImage(uriAP);
                    lblAbout.Foreground = new SolidColorBrush(Color.FromRgb(255, 208, 55));
                    break;
            }
        }

        private void lblUser_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SetCurrentPanel(0);
        }

        private void lblConfig_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SetCurrentPanel(1);
        }

        private void lblTrans_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SetCurrentPanel(2);
        }

        private void lblAbout_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SetCurrentPanel(3);
        }

        /// <summary>
        /// Opens the hyperlink's target with the system's default handler. sender must be a
        /// Hyperlink, otherwise link is null.
        /// </summary>
        private void xlHomepage_Click(object sender, RoutedEventArgs e)
        {
            Hyperlink link = sender as Hyperlink;
            Process.Start(new ProcessStartInfo(link.NavigateUri.AbsoluteUri));
        }

        private void btnCheckCfg_Click(object sender, RoutedEventArgs e)
        {
            // Both checks inspect the same strFilePath, so both report lines show the same folder.
            // The card check is added only when signing is selected, because sending needs it only
            // then.
            string strResult = string.Empty;

            //发送、接收前检测的文件夹
            strResult += string.Format("发送配置检测{0}，文件夹:{1}\r\n", CheckSendConfig() ? "通过" : "未通过", strFilePath);
            strResult += string.Format("接收配置检测{0}，文件夹:{1}\r\n", CheckReceiveConfig() ? "通过" : "未通过", strFilePath);

            //本地签名时检测IC卡或USBKey
            if (bIsSign)
            {
                strResult += string.Format("IC卡/USBKey检测{0}\r\n", checkIcOrIkey("") ? "通过" : "未通过");
            }

            txtCheck.Text = strResult;
            logger.InfoFormat("检测配置:{0}", strResult);
        }

        /// <summary>
        /// 是否需要签名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoYes_Click(object sender, RoutedEventArgs e)
        {
            // Signing is switched on only after the user confirms. Answering No reverts the
            // selection to rdoNo.
            var result = System.Windows.MessageBox.Show(EnterpriseClient.Properties.Resources.question, "确认", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
            if (result == System.Windows.MessageBoxResult.Yes)
            {
                // The assignment expression evaluates to true, so bIsSign and the radio button are
                // set in one step.
                rdoYes.IsChecked = (bIsSign = true);
            }
            else
            {
                bIsSign = false;
                rdoNo.IsChecked = true;
            }
        }

        /// <summary>
        /// 不需要数字签名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoNo_Click(object sender, RoutedEventArgs e)
        {
            bIsSign = false;
            rdoNo.IsChecked = true;
            rdoYes.IsChecked = false;
        }

        private void imgHelperbg_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // manual.html is resolved against the current working directory and opened with
                // its default handler. A failure is only logged.
                Process.Start(new ProcessStartInfo("manual.html"));
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("{0}", ex);
            }
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Application.Current.Shutdown();
        }

        /// <summary>
        /// Each status sets the icon, text and colour of the password tip. LoginSuccess also
        /// re-enables the config and transfer tabs that checkToken disables.
        /// </summary>
        private void SetUIByStatus(UiStatus status, uint result = 0)
        {
            switch (status)
            {
                case UiStatus.UserNameOrPwdEmpty:
                    Uri errorUri = new Uri("images/error.png", UriKind.Relative);
                    imgError.Source = new BitmapImage(errorUri);
                    imgError.Visibility = Visibility.Visible;
                    lblPwdTips.Foreground = new SolidColorBrush(Color.FromRgb(252, 102, 129));
                    imgError.Visibility = Visibility.Visible;
                    lblPwdTips.Content = EnterpriseClient.Properties.Resources.pwdEmpty;
                    lblPwdTips.Visibility = Visibility.Visible;
                    break;
                case UiStatus.LoginSuccess:
                    // unlock ui
                    lblConfig.IsEnabled = true;
                    lblTrans.IsEnabled = true;
                    Uri okUri = new Uri("images/ok.png", UriKind.Relative);
                    imgError.Source = new BitmapImage(okUri);
                    imgError.Visibility = Visibility.Visible;
                    lblPwdTips.Content = EnterpriseClient.Properties.Resources.pwdOK;
                    lblPwdTips.Foreground = new SolidColorBrush(Color.FromRgb(25, 179, 148));
                    lblPwdTips.Visibility = Visibility.Visible;
                    break;
                case UiStatus.LoginFailure:
                    Uri errorU = new Uri("images/error.png", UriKind.Relative);
                    imgError.Source = new BitmapImage(errorU);
                    lblPwdTips.Content = EnterpriseClient.Properties.Resources.pwdError;
                    imgError.Visibility = Visibility.Visible;
                    lblPwdTips.Foreground = new SolidColorBrush(Color.FromRgb(252, 102, 129));
                    lblPwdTips.Visibility = Visibility.Visible;
                    break;
            }
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Trimmed only for this check: whitespace-only input counts as empty, but the
                // untrimmed values are what get sent and saved.
                if (string.IsNullOrEmpty(txtCardNo.Text.Trim()) || string.IsNullOrEmpty(txtPwd.Password.Trim()))
                {
                    this.SetUIByStatus(UiStatus.UserNameOrPwdEmpty);
                    return;
                }

                //登录
                loginResult.username = txtCardNo.Text;
                loginResult.password = txtPwd.Password;
                if (Login(loginResult))
                {
                    // Starting the token check only after login ensures loginResult.result carries
                    // a token when checkToken first runs.
                    timer.Start();

                    //将用户名、密码存入配置文件中
                    ConfigUtil.SetValueByKey("UserName", loginResult.username);
                    // Stored encrypted and read back by InitFromConfig on the next start.
                    ConfigUtil.SetValueByKey("UserPwd", ConfigUtil.Encrypt(loginResult.password));

                    //显示配置界面
                    this.SetUIByStatus(UiStatus.LoginSuccess);
                    this.SetCurrentPanel(1);
                }
                else
                {
                    this.SetUIByStatus(UiStatus.LoginFailure);
                }
            }
            catch(Exception ex)
            {
                logger.ErrorFormat("{0}", ex);
            }
            finally
            {
                // Runs on every path, including the early return for empty input.
                Wrap4Sps.SpcClearEnv();
            }
        }

        /// <summary>
        /// 登录用户
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        private bool Login(LoginResult loginUser)
        {
            // Posts the credentials and replaces the shared loginResult with the parsed response.
            // An empty reply, such as the one getUserInfo returns when no URL is configured,
            // deserializes to null and falls back to a new LoginResult rather than null.
            logger.Info("开始测试啦!!");

            string wsResult = getUserInfo(loginUser.username, loginUser.password);
            loginResult = JsonConvert.DeserializeObject<LoginResult>(wsResult) ?? new LoginResult();
            if (loginResult != null)
            {
                if(loginResult.success)
                {
                    // The deserialized object does not carry the credentials that btnLogin_Click
                    // set on the old instance, so they are copied back from the text boxes.
                    // checkToken later reads username from here.
                    loginResult.username = txtCardNo.Text;
                    loginResult.password = txtPwd.Password;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 根据用户名、密码查询用户信息
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        private string getUserInfo(string userName, string pwd)
        {
            using(WebClient client = new WebClient())
            {
                // The server receives the uppercase hex MD5 of the password, never the typed text.
                pwd = getMd5Pwd(pwd);

                //指定返回的结果数据内容编码
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";

                //要提交的数据
                string param = "{\"username\":\"" + userName + "\",\"password\":\"" + pwd + "\"}";

                //请求的url
                var checkUrl = ConfigUtil.GetValueByKey("checkUserUrl");
                // Returning an empty string makes Login fall back to an empty LoginResult and
                // report failure.
                if(string.IsNullOrEmpty(checkUrl))
                {
                    logger.Error("验证用户信息的接口地址无效，正确配置");
                    return string.Empty;
                }

                // A WebException thrown for an HTTP or network error propagates to btnLogin_Click,
                // which logs it.
                return client.UploadString(checkUrl, "post", param);
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with MD5 and writes each of the 16 bytes as two uppercase hex
        /// digits, giving 32 characters. For example, "abc" gives 900150983CD24FB0D6963F7D28E17F72.
        /// </summary>
        private string getMd5Pwd(string pwd)
        {
            string nwstr = "";
            System.Security.Cryptography.MD5 md5 =
                        System.Security.Cryptography.MD5.Create();
            byte[] hashmd5 = md5.ComputeHash(Encoding.UTF8.GetBytes(pwd));

            for (int i = 0; i < hashmd5.Length; i++)
            {
                nwstr += hashmd5[i].ToString("X2");
            }
            return nwstr;
        }

        /// <summary>
        /// Together with txtCardNo_GotFocus this acts as a placeholder. An empty box shows the
        /// prompt text, and GotFocus clears it only when it still equals the prompt exactly, so any
        /// real input is kept.
        /// </summary>
        private void txtCardNo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCardNo.Text))
            {
                txtCardNo.Text = EnterpriseClient.Properties.Resources.inputUserName;
            }
        }

        private void txtCardNo_GotFocus(object sender, RoutedEventArgs e)
        {
            if (txtCardNo.Text == EnterpriseClient.Properties.Resources.inputUserName)
            {
                txtCardNo.Text = string.Empty;
            }
        }

        /// <summary>
        /// 检测发送必须的配置
        /// </summary>
        /// <returns></returns>
        private bool CheckSendConfig()
        {
            // Only checks that the startup folder exists. toSend is created by BeginSend if it is
            // missing. errMsg is logged at debug level even when the check passes and the message
            // is empty.
            try
            {
                bool bCheckOK = true;
                string errMsg = string.Empty;

                if (string.IsNullOrEmpty(strFilePath) || !Directory.Exists(strFilePath))
                {
                    errMsg = string.Format("文件夹:{0}无效，请设置正确的文件夹", strFilePath);
                    logger.ErrorFormat(errMsg);
                    bCheckOK = false;
                }

                logger.DebugFormat(errMsg);
                return bCheckOK;
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("{0}", ex);
                return false;
            }
        }

        /// <summary>
        /// 开始发送进程
        /// </summary>
        private void BeginSend()
        {
            // Must run on the UI thread because it updates the button and label. As a background
            // thread, the sender does not keep the process alive after the window closes.
            logger.Debug("配置正确，发送线程正常启动...");

            if (!Directory.Exists(strToSendFilePath))
            {
                Directory.CreateDirectory(strToSendFilePath);
            }

            // RunSend takes an object parameter, so this binds to ParameterizedThreadStart.
            // Start() with no argument passes null.
            sendThread = new Thread(RunSend);
            sendThread.Name = "xml_sendThread";
            sendThread.IsBackground = true;
            sendThread.Start();
            logger.DebugFormat("线程启动:{0}", sendThread.Name);
            lblSendStatus.Content = EnterpriseClient.Properties.Resources.sending;
            btnSend.Content = EnterpriseClient.Properties.Resources.stop;
        }

        /// <summary>
        /// 发送 XML 操作，后台循环执行
        /// </summary>
        /// <param name="objParamIn"></param>
        private void RunSend(object objParamIn)
        {
            //循环发送
            do
            {
                // Runs at least one pass. Exceptions are logged and the loop continues. SendFiles
                // sleeps 5 s when the folder is empty or a batch fails, which throttles the loop,
                // but there is no pause between batches that succeed.
                try
                {
                    SendFiles(strToSendFilePath);
                    logger.Debug("发送线程执行中...");
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("{0}", ex);
                }
            } while (bIsSending);

            logger.Info("run is over.");
        }
        

        private void SendFiles(string path)
        {
            try
            {
                // Each file is loaded, optionally signed, published and then moved. An exception
                // on any file ends the whole batch through the catch below. Files already handled
                // stay moved, the failing file and those after it stay in toSend for the next
                // pass, and the grid is not refreshed for that batch.
                DirectoryInfo theFolder = new DirectoryInfo(path);
                FileInfo[] fileInfos = theFolder.GetFiles("*.xml");
                if (fileInfos.Length != 0)
                {
                    foreach (FileInfo file in fileInfos)
                    {
                        string rawFileName = file.Name;

                        XmlDocument theDoc = new XmlDocument();
                        // With no resolver, external DTDs and entities are not fetched while
                        // loading.
                        theDoc.XmlResolver = null;
                        theDoc.Load(file.FullName);
                        // The published text is the document as re-serialized by XmlDocument, not
                        // the raw file bytes.
                        string plainTxt = theDoc.InnerXml;

                        //是否进行签名
                        if (bIsSign && checkIcOrIkey(""))
                        {
                            var result = SignatureTools.ICSignXmlDocument(KeyPWD, plainTxt);
                            if (result.Success)
                            {
                                plainTxt = (string)result.Data;
                            }
                            else
                            {
                                // Throwing stops the batch and leaves this file in toSend, so it
                                // is retried on the next pass.
                                throw new Exception(string.Format("签名失败，未发送:{0}，{1}", rawFileName, result.Data));
                            }
                        }
                        else if (bIsSign)
                        {
                            throw new Exception(string.Format("IC卡/USBKey检测未通过，未发送:{0}", rawFileName));
                        }

                        // Opens a new connection and channel for every file, using the broker
                        // settings from the login response.
                        var factory = new ConnectionFactory();
                        factory.HostName = loginResult.result.rmqHost;
                        factory.Port = loginResult.result.rmqPort;
                        factory.UserName = loginResult.result.rmqUsername;
                        factory.Password = loginResult.result.rmqPassword;
                        factory.VirtualHost = loginResult.result.rmqVhost;

                        using (var connection = factory.CreateConnection())
                        {
                            using (var channel = connection.CreateModel())
                            {
                                //Declare a queue in case it doesn't already exist on the broker
                                channel.QueueDeclare(queue: loginResult.result.rmqSendQueue,
                                    durable: true,
                                    exclusive: false,
                                    autoDelete: false,
                                    arguments: null);

                                //define our IBasicProperties object and set our Persistence bit and also define our Header Dictionary
                                Dictionary<string, object> headers = new Dictionary<string, object>();
                                //Setting Header
                                headers.Add("fileName", rawFileName);

                                //defining our IBasicProperties instance with all the required properties and the header dictionary
                                IBasicProperties qBasicProperties = channel.CreateBasicProperties();
                                //set persistence, after the broker restarts, the queue and the messages will persist
                                qBasicProperties.SetPersistent(true);
                                // RunReceive reads a header with the same name from replies to
                                // choose the local file name.
                                qBasicProperties.Headers = headers;

                                //Publish a message
                                var body = Encoding.UTF8.GetBytes(plainTxt);

                                //note how we are now sending the IBasicProperties instance as a param, we also appoint the routing key here and the message 
                                channel.BasicPublish(exchange: "",
                                    routingKey: loginResult.result.rmqSendQueue,
                                    basicProperties: qBasicProperties,
                                    body: body);
                            }
                        }

                        // Appended to the shared list that UpdateGrid binds to the grid once the
                        // batch ends.
                        TransLog obj = new TransLog();
                        obj.FileName = file.Name;
                        obj.IsSign = bIsSign ? EnterpriseClient.Properties.Resources.yes : EnterpriseClient.Properties.Resources.no;
                        obj.Operation = EnterpriseClient.Properties.Resources.send;
                        obj.SendDatetime = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                        list.Add(obj);

                        //************** 发送后的处理 *****************

                        //发送成功后,将已发送成功的文件移动到 $strSentBakFilePath 文件夹(备份目录)
                        var mfileBak = Path.Combine(strSentBakFilePath, file.Name);
                        // If sentBak already holds a file with this name, the new file is deleted
                        // and the older backup kept. For example, sending a.xml twice leaves the
                        // first copy in sentBak.
                        if (File.Exists(mfileBak))
                        {
                            File.Delete(file.FullName);
                        }
                        else
                        {
                            File.Move(file.FullName, mfileBak);
                        }
                    }

                    //根据返回的运单回执结果 更新 gridTransList
                    UpdateGrid(list);
                }
                else
                {
                    // The 5 s pause keeps RunSend from scanning an empty folder continuously.
                    logger.DebugFormat("未找到待发送的xml文件，{0}秒后再尝试...", 5);
                    Thread.Sleep(5000);
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("{0}", ex);
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// 检测接收必须的配置
        /// </summary>
        /// <returns></returns>
        private bool CheckReceiveConfig()
        {
            // The same folder check as CheckSendConfig, without a try block.
            bool bCheckOK = true;
            string errMsg = string.Empty;

            if (string.IsNullOrEmpty(strFilePath) || !Directory.Exists(strFilePath))
            {
                errMsg = string.Format("文件夹:{0}无效，请设置正确的文件夹", strFilePath);
                logger.ErrorFormat(errMsg);
                bCheckOK = false;
            }

            return bCheckOK;
        }

        private void BeginReceive()
        {
            logger.Debug("配置正确，发送线程正常启动...");

            if (!Directory.Exists(strReceiveFilePath))
            {
                Directory.CreateDirectory(strReceiveFilePath);
            }

            // Same threading setup as BeginSend: bound to RunReceive as ParameterizedThreadStart,
            // marked background, started with a null argument.
            receiveThread = new Thread(RunReceive);
            receiveThread.Name = "recvThread";
            receiveThread.IsBackground = true;
            receiveThread.Start();
            logger.DebugFormat("线程启动:{0}", receiveThread.Name);

            lblRecvStatus.Content = "接收中";
            btnReceive.Content = "停止";
        }

        /// <summary>
        /// Created by BeginSend and BeginReceive. StopReceive and checkToken use them to stop the
        /// threads, and checkToken nulls them afterwards.
        /// </summary>
        private Thread sendThread = null;
        private Thread receiveThread = null;
        /// <summary>
        /// 消息队列处理
        /// </summary>
        /// <param name="objParamIn"></param>
        private void RunReceive(object objParamIn)
        {
            // The outer do-while reconnects immediately after any exception, for as long as
            // bIsReceiving is set. The inner loop never exits normally, so the thread ends only
            // through an exception or Thread.Abort.
            logger.InfoFormat("接收回执处理已启动:{0}", loginResult.result.rmqRecvQueue);

            do
            {
                try
                {
                    var factory = new ConnectionFactory();
                    factory.HostName = loginResult.result.rmqHost;
                    factory.Port = loginResult.result.rmqPort;
                    factory.UserName = loginResult.result.rmqUsername;
                    factory.Password = loginResult.result.rmqPassword;
                    factory.VirtualHost = loginResult.result.rmqVhost;

                    using (var connection = factory.CreateConnection())
                    {
                        using (var channel = connection.CreateModel())
                        {
                            channel.QueueDeclare(queue: loginResult.result.rmqRecvQueue,
                                                     durable: true,
                                                     exclusive: false,
                                                     autoDelete: false,
                                                     arguments: null);
                            // A prefetch of 1 lets the broker deliver only one unacknowledged
                            // message at a time. With autoAck off, a reply that is not yet acked
                            // is redelivered if the connection drops.
                            channel.BasicQos(0, 1, false);

                            // The consumer buffers deliveries locally, and Dequeue blocks until
                            // one arrives. This blocking is why StopReceive aborts the thread when
                            // bMsgPending is set.
                            var consumer = new QueueingBasicConsumer(channel);
                            channel.BasicConsume(queue: loginResult.result.rmqRecvQueue,
                                                  autoAck: false,
                                                  consumer: consumer);

                            bMsgPending = true;
                            while (true)
                            {
                                var ea = consumer.Queue.Dequeue();

                                string sFileName;
                                string message;
                                XmlDocument doc = new XmlDocument();
                                doc.XmlResolver = null;
                                try
                                {
                                    //get file name from headers.
                                    sFileName = Encoding.UTF8.GetString((byte[])ea.BasicProperties.Headers["fileName"]);

                                    message = Encoding.UTF8.GetString(ea.Body);

                                    doc.LoadXml(message);
                                }
                                catch (Exception ex) when (!(ex is ThreadAbortException))
                                {
                                    //无文件名或不是XML的回执：拒收且不重新入队，否则队列会一直卡在这条消息上
                                    logger.ErrorFormat("回执无效，已拒收:{0}", ex);
                                    channel.BasicReject(deliveryTag: ea.DeliveryTag, requeue: false);
                                    continue;
                                }

                                //save xml file in local Directory.
                                string sSavedFilePath = Path.Combine(strReceiveFilePath, DateTime.Now.ToString("yyyy-MM-dd"));
                                if (!Directory.Exists(sSavedFilePath))
                                {
                                    Directory.CreateDirectory(sSavedFilePath);
                                }
                                string sDayFolder = sSavedFilePath;
                                // GetFullPath resolves ".." segments, and a rooted name replaces
                                // the folder in Path.Combine, so the resolved path is what gets
                                // tested. For a day folder D, "r.xml" becomes D\r.xml and passes,
                                // while "..\r.xml" resolves outside D and fails.
                                sSavedFilePath = Path.GetFullPath(Path.Combine(sDayFolder, sFileName));
                                // A message whose name fails the check, or whose file already
                                // exists, is not written but is still acknowledged below, so it is
                                // removed from the queue.
                                if (!IsPathUnderFolder(sSavedFilePath, sDayFolder))
                                {
                                    logger.WarnFormat("回执文件名无效，未保存:{0}", sFileName);
                                }
                                else if (!File.Exists(sSavedFilePath))
                                {
                                    doc.Save(sSavedFilePath);
                                }

                                Console.WriteLine("Received {0}", message);
                                Console.WriteLine("Done");

                                // Acknowledged only after the save attempt, so a crash before this
                                // point gets the reply redelivered.
                                channel.BasicAck(deliveryTag: ea.DeliveryTag,
                                                 multiple: false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("{0}", ex);
                }
            } while (bIsReceiving);
            logger.Info("run is over.");
        }

        /// <summary>
        /// Appends a trailing separator before the prefix test so that a sibling folder does not
        /// match. For example, the root C:\r\D becomes C:\r\D\, so C:\r\D2\x does not match, while
        /// C:\r\D\x does, in any letter case. fullPath must already be normalized, as RunReceive
        /// ensures with GetFullPath.
        /// </summary>
        private static bool IsPathUnderFolder(string fullPath, string folder)
        {
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// When the consumer is active, the thread is likely blocked in Dequeue, so it is aborted
        /// and its using blocks close the channel and connection as the abort unwinds. Otherwise
        /// the UI thread polls IsAlive every 2 s until the thread ends, and the window does not
        /// respond meanwhile. receiveThread must be non-null.
        /// </summary>
        private void StopReceive()
        {
            //强制 终止 Aborted(消息队列中没有消息时只能强制终止)
            if (bMsgPending)
            {
                logger.Debug("队列处于阻塞状态");
                receiveThread.Abort();
                logger.Debug("执行线程Abort成功");
            }
            else   //其它状态判断
            {
                logger.DebugFormat("当前线程状态：{0}", receiveThread.ThreadState);

                while (true)
                {
                    if (!receiveThread.IsAlive)
                    {
                        logger.Info("线程已完全执行完毕，可以退出服务。");
                        break;
                    }
                    else
                    {
                        Thread.Sleep(2000);
                    }
                }
            }

            lblRecvStatus.Content = "已停止";
            btnReceive.Content = "启动";
        }

        /// <summary>
        /// Decodes Base64, gunzips in 1024-byte reads and decodes UTF-8 through one Decoder. The
        /// Decoder carries state between reads, so a multibyte character split across two reads
        /// still decodes correctly. The input must be bare Base64: output from StringCompress needs
        /// its &lt;string&gt; wrapper removed first.
        /// </summary>
        public string StringDeCompress(string strCompressed)
        {
            var returnVal = new StringBuilder();
            int totalLength = 0;
            byte[] writeData = Convert.FromBase64String(strCompressed);
            byte[] byteData = new byte[1024];
            System.Text.Decoder decoder = System.Text.UTF8Encoding.UTF8.GetDecoder();
            char[] charData = new char[System.Text.UTF8Encoding.UTF8.GetMaxCharCount(byteData.Length)];
            System.IO.Stream stream = new GZipStream(new MemoryStream(writeData), CompressionMode.Decompress);
            int size;
            while (true)
            {
                size = stream.Read(byteData, 0, byteData.Length);
                if (size > 0)
                {
                    totalLength += size;
                    returnVal.Append(charData, 0, decoder.GetChars(byteData, 0, size, charData, 0));
                }
                else
                {
                    break;
                }
            }
            stream.Close();
            return returnVal.ToString();
        }

        /// <summary>
        /// Gzips the UTF-8 bytes, Base64-encodes them and wraps the result in
        /// &lt;string&gt;&lt;/string&gt;.
        /// </summary>
        public static string StringCompress(string strCleartext)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream GZipStr = new System.IO.Compression.GZipStream(ms,
                                              CompressionMode.Compress);
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(strCleartext);
            GZipStr.Write(bytes, 0, bytes.Length);
            // Disposing the gzip stream before ToArray flushes its final block and footer into the
            // MemoryStream. Reading earlier would give truncated data.
            GZipStr.Dispose();
            byte[] compressed = ms.ToArray();
            ms.Dispose();

            string val = @"<string>" + Convert.ToBase64String(compressed) + @"</string>";
            return val;
        }

        /// <summary>
        /// Writes one message to an IBM MQ queue. MQEnvironment settings are static and
        /// process-wide, and the CCSID property is added only when no properties exist yet. The
        /// message carries a fixed fileName property. Failures are logged.
        /// </summary>
        private void SendIBMMQ(string message)
        {
            try
            {
                string queueName = "QR.KJDS";
                Environment.SetEnvironmentVariable("MQCCSID", "1381");
                if (IBM.WMQ.MQEnvironment.properties.Count <= 0)
                {
                    IBM.WMQ.MQEnvironment.properties.Add("CCSID", 1381);
                }
                IBM.WMQ.MQEnvironment.Hostname = "192.168.9.234";
                IBM.WMQ.MQEnvironment.Port = 1414;
                IBM.WMQ.MQEnvironment.Channel = @"SVRCONN_C";
                MQQueueManager mQMgr;
                MQMessage msg;
                MQQueue queue;
                MQPutMessageOptions pmo;

                string mQName = "kjds_service_platform";
                mQMgr = new MQQueueManager(mQName);

                // The queue is opened for shared input, output and inquiry. Put only needs output.
                int openOptions = MQC.MQOO_INPUT_SHARED | MQC.MQOO_OUTPUT | MQC.MQOO_INQUIRE;

                queue = mQMgr.AccessQueue(queueName, openOptions);

                msg = new MQMessage();
                msg.SetStringProperty("fileName", "CEB412.xml");
                msg.WriteString(message);


                pmo = new MQPutMessageOptions();

                queue.Put(msg, pmo);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("{0}", ex);
            }
        }

        /// <summary>
        /// Opens the queue on the same settings as SendIBMMQ and waits up to 15 s for one message,
        /// which is logged. If none arrives in time, Get throws and the catch logs the exception.
        /// </summary>
        private void ReceiveIBMMQ()
        {
            try
            {
                string queueName = "QL.BRALAVO";

                Environment.SetEnvironmentVariable("MQCCSID", "1381");
                if (IBM.WMQ.MQEnvironment.properties.Count <= 0)
                {
                    IBM.WMQ.MQEnvironment.properties.Add("CCSID", 1381);
                }
                IBM.WMQ.MQEnvironment.Hostname = "192.168.9.234";
                IBM.WMQ.MQEnvironment.Port = 1414;
                IBM.WMQ.MQEnvironment.Channel = @"SVRCONN_C";
                MQQueueManager mQMgr;
                MQMessage rcvMessage;
                MQQueue queue;

                string mQName = "kjds_service_platform";
                mQMgr = new MQQueueManager(mQName);

                int openOptions = MQC.MQOO_INPUT_SHARED | MQC.MQOO_OUTPUT | MQC.MQOO_INQUIRE;

                queue = mQMgr.AccessQueue(queueName, openOptions);

                rcvMessage = new MQMessage();

                MQGetMessageOptions getMsgOptions = new MQGetMessageOptions();
                getMsgOptions.WaitInterval = 15000; //Specify a wait of 15 seconds  
                getMsgOptions.Options |= MQC.MQGMO_WAIT;

                int currentMQDepth = queue.CurrentDepth;

                //Attempt to get the message from the queue  
                queue.Get(rcvMessage, getMsgOptions);

                // MessageLength covers the whole body, so the full message is read as a single
                // string.
                string s = rcvMessage.ReadString(rcvMessage.MessageLength);

                logger.Info(s);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("{0}", ex); 
            }
        }

        /// <summary>
        /// Does nothing on close. Both worker threads are background threads, so they do not keep
        /// the process alive after shutdown.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Checks, in order: the environment initialises with code 0; the certificate's entity name
        /// equals the logged-in orgName; KeyPWD is exactly 8 characters; the PIN verifies with code
        /// 0. Any failed step returns false, and SpcClearEnv always runs in finally. Callers pass
        /// an empty strTips.
        /// </summary>
        private bool checkIcOrIkey(string strTips)
        {
            bool bResCertCheck = false;
            try
            {
                //初始化数字证书运行环境
                var initEnvMsg = Wrap4Sps.SpcInitEnvEx();
                if (initEnvMsg != 0)
                {
                    //释放当前已申请资源
                    strTips = Wrap4Sps.SpcGetErrMsg(initEnvMsg);
                    return bResCertCheck;
                }

                //证书验证比较
                //证书号
                string CertID = string.Empty;
                initEnvMsg = Wrap4Sps.SpcGetCardID(out CertID);
                //证书企业名称
                string CertName = string.Empty;
                initEnvMsg = Wrap4Sps.SpcGetEntName(out CertName);

                //中文乱码  为了确定当前企业 当前证书 在本地安装了 正确的 数字证书载体（USBKey or IC特征 or 服务器端证书）
                if (loginResult.result.orgName != CertName)
                {
                    return bResCertCheck;
                }

                //验证PIN码
                if (string.IsNullOrEmpty(KeyPWD) || KeyPWD.Length != 8)
                {
                    return bResCertCheck;
                }

                initEnvMsg = Wrap4Sps.SpcVerifyPIN(KeyPWD);
                if (initEnvMsg != 0)
                {
                    //释放资源
                    strTips = Wrap4Sps.SpcGetErrMsg(initEnvMsg);
                    logger.Warn(strTips);

                    return bResCertCheck;
                }

                bResCertCheck = true;
                return bResCertCheck;
            }
            catch (Exception ex)
            {
                strTips = ex.Message;
                return false;
            }
            finally
            {
                // Runs after early returns and exceptions alike. SendFiles calls this method for
                // each file, so the environment is set up and torn down each time.
                Wrap4Sps.SpcClearEnv();
            }
        }

        private void txtCardNo_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
    }
}
