/*
 * Downloads every file listed in the manifest into a temp folder, then copies them over the
 * startup folder, clears the temp folder and relaunches the main program. The buttons run on the
 * UI thread and set nowState (Cancel is also the idle start state). A background thread running
 * DownUpdateFileManager and DownFile polls nowState between buffer reads and between files.
 * updateFileIndexNow is the next file to download, so a paused run resumes at the file it stopped
 * on. The progress bar counts two steps per file: one for its download and one for its copy.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
namespace AutoUpdate
{
    /// <summary>
    /// 自动更新窗口
    /// </summary>
    public partial class UpDateForm : Form
    {
        private MemoryStream memoryStream;
        /// <summary>
        /// Cancel doubles as the idle state. Update starts from Cancel or resumes from Interrupted,
        /// and does nothing while in Run.
        /// </summary>
        enum runState
        {
            Run, Interrupted, Cancel
        }
        /// <summary>
        /// 更新配置文件
        /// </summary>
        private UpdateConfig updconfig;
        /// <summary>
        /// 是否是中断后继续更新
        /// </summary>
        private bool isInterrupted = false;
        /// <summary>
        /// 是否更新完成
        /// </summary>
        private bool isFinish = false;
        /// <summary>
        /// 当前更新文件列表的索引
        /// </summary>
        private int updateFileIndexNow=0;
        /// <summary>
        /// 临时文件夹目录
        /// </summary>
        private readonly string tempFilePath = Application.StartupPath + "\\temp\\";
        /// <summary>
        /// 更新状态
        /// </summary>
        private runState nowState = runState.Cancel;
        /// <summary>
        /// 保存网络连接用于下载文件
        /// </summary>
        private WebClient webCl = new WebClient();
        /// <summary>
        /// 服务器地址
        /// </summary>
        string strServerURL = string.Empty;

        /// <summary>
        /// Matches DownUpdateFileManager so it can be started with BeginInvoke on a pool thread.
        /// </summary>
        delegate void upDateDelegate();
        /// <summary>
        /// 构造默认更新窗口
        /// </summary>
        public UpDateForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 更新指定配置
        /// </summary>
        /// <param name="updc"></param>
        public UpDateForm(UpdateConfig updc)
        {
            InitializeComponent();
            this.updconfig = updc;
            // The server URL is used as a plain prefix: file names are appended to it with no
            // separator added.
            this.cobDownURL.Text = updc.UpDateServerURL;
            strServerURL = cobDownURL.Text;
            // The download thread writes to the text box and progress bar directly, with no
            // marshalling back to the UI thread.
            CheckForIllegalCrossThreadCalls = false;
          
            pgbAll.Minimum = 0;
            
            // Each file adds 1 when downloaded and 1 when copied. With 3 files, Maximum is 6.
            pgbAll.Maximum = updconfig.UpdateFiles.Count*2;
            pgbAll.Value = 0;
            // The release notes are downloaded next to the executable and read as gb2312. On any
            // failure the designer's default text stays.
            try
            {
                webCl.DownloadFile(strServerURL + "ReadUpdata.txt", Application.StartupPath + "\\ReadUpdata.txt");
                StreamReader sr = new StreamReader(Application.StartupPath + "\\ReadUpdata.txt", Encoding.GetEncoding("gb2312"));
                if (sr != null)
                {
                    this.txtDownText.Text = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 更新完成后询问是否启动程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpDateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isFinish)
            {
                DialogResult diaRes = MessageBox.Show("是否立即启动"+updconfig.AppName, "", MessageBoxButtons.YesNo);
                if (diaRes == DialogResult.Yes)
                {
                    Process pro = new Process();

                    pro.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\会计考试系统.exe");

                    pro.Start();
                }
            }
        }
        /// <summary>
        /// 检查文件夹目录,如不存在则自动创建
        /// </summary>
        private void CheckDirectory(string strpath)
        {
            // Creates the base folder plus the image, mbdatafiles and mbdatafiles\data subfolders.
            // It is called for both the temp folder and the startup folder, so file names with
            // these subpaths resolve in both.
            DirectoryInfo dirInfo = null;
            dirInfo = new DirectoryInfo(strpath);
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
            dirInfo = new DirectoryInfo(strpath + "\\image\\");
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
            dirInfo = new DirectoryInfo(strpath + "\\mbdatafiles\\");
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
            dirInfo = new DirectoryInfo(strpath + "\\mbdatafiles\\data\\");
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
        }

        /// <summary>
        /// 开始更新
        /// </summary>
        private void StartUpdate()
        {
            // Runs on the background thread, called only after every file has downloaded.
            FileInfo fInfo = null;
            DialogResult diaRes;
            Process[] pro = null;
            string strmsg = string.Empty;
            strmsg = updconfig.AppName + "正在运行,继续更新需要先关闭" + updconfig.AppName + "。\r\n强制关闭请点击中止,手动关闭程序后请点击重试,忽略错误请点击忽略。";
            // The process list is refreshed on every pass. Abort asks the first copy to close its
            // main window and waits up to 2 seconds, Retry just re-checks, and Ignore copies while
            // it is still running. The loop ends once no copy is found.
            do
            {

                pro = Process.GetProcessesByName("会计考试系统");
                if (pro.Length > 0)
                {
                    diaRes = MessageBox.Show(strmsg, "运行提示", MessageBoxButtons.AbortRetryIgnore);
                    if (diaRes == DialogResult.Abort)
                    {
                        pro[0].CloseMainWindow();
                        pro[0].WaitForExit(2000);
                    }
                    else if (diaRes == DialogResult.Ignore)
                    {
                        break;
                    }
                }
            } while (pro.Length > 0);

            
            // Makes sure the target subfolders exist before any copy.
            CheckDirectory(Application.StartupPath + "\\");
            //替换更新文件
            for (int i = 0; i < updconfig.UpdateFiles.Count; i++)
            {
                try
                {
                    // Both the source and destination go through ResolveLocalPath. A name that
                    // resolves outside its folder throws and is handled like a failed copy.
                    fInfo = new FileInfo(ResolveLocalPath(tempFilePath, updconfig.UpdateFiles[i].UpdateFileName));
                    txtDownMessage.AppendText("开始更新文件:" + updconfig.UpdateFiles[i].UpdateFileName + "\r\n");
                    fInfo.CopyTo(ResolveLocalPath(Application.StartupPath + "\\", updconfig.UpdateFiles[i].UpdateFileName), true);
                    pgbAll.Value++;
                }
                catch
                {
                    // A failure resets the index and progress, empties temp and returns to Cancel,
                    // so the next Update click downloads from the first file again. Files already
                    // copied stay replaced.
                    txtDownMessage.AppendText("在更新文件:" + updconfig.UpdateFiles[i].UpdateFileName + "时发生异常,更新程序已停止.");
                    updateFileIndexNow = 0;
                    pgbAll.Value = 0;
                    ClearUpdateFiles();
                    nowState = runState.Cancel;

                    return;
                }
                fInfo = null;
            }

            txtDownMessage.AppendText("更新完成.");
            tbcDown.SelectedIndex = 0;
            isFinish = true;
            //清空临时文件夹
            txtDownMessage.AppendText("正在清除临时文件.");
            ClearUpdateFiles();
            txtDownMessage.AppendText("完成清除临时文件.");
            // Application.Exit asks the message loop to end but returns, so the code below still
            // runs on this thread and starts the main program.
            Application.Exit();
            Process processStartProgram = new Process();

            processStartProgram.StartInfo = new ProcessStartInfo(Application.StartupPath + "/会计考试系统.exe");

            processStartProgram.Start();
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="strFileName">要下载的文件</param>
        /// <param name="strFrom">下载的来源流</param>
        /// <param name="fstrTo">另存为的文件流</param>
        /// <param name="fileByte">读写用的缓冲区</param>
        private void DownFile(string strFileName, Stream strFrom, FileStream fstrTo, byte[] fileByte)
        {
            //文件尺寸总和
            int LenTotal = 0;
            //每次读的文件尺寸
            int Len;

            //---------开始读文件和写文件--------
            if (strFrom.CanRead == true)
            {
                try
                {
                    txtDownMessage.AppendText("开始下载文件:" + strFileName + "\r\n");
                   
                    // Reads buffer-sized chunks until Read returns 0 at end of stream or the state
                    // leaves Run. A zero-length final Write writes nothing. A pause leaves a
                    // partial file in temp.
                    do
                    {
                        Len = strFrom.Read(fileByte, 0, fileByte.Length);
                        
                        fstrTo.Write(fileByte, 0, Len);
                        LenTotal = Len + LenTotal;
                    } while (Len > 0 && nowState == runState.Run);
                }
                catch (Exception ex)
                {
                    // Both streams are closed before rethrowing, so the manager's catch can delete
                    // the temp files.
                    strFrom.Close();
                    fstrTo.Close();
                    throw (ex);

                }
            }
            strFrom.Close();
            fstrTo.Close();
            // The index and progress advance only for a download that ran to the end. After a
            // pause the same file is fetched again from its start.
            if (nowState == runState.Run)
            {
                txtDownMessage.AppendText("下载完成\r\n");
                updateFileIndexNow++;
                pgbAll.Value++;
            }
        }
        /// <summary>
        /// 下载文件管理
        /// </summary>
        private void DownUpdateFileManager()
        {
            FileStream fsTo = null;
            Stream fromUpdate = null;
            //每次读块的尺寸
            int BufferLen = (int)Math.Pow(2, 20) * 5; //5M
            byte[] fileByte = new byte[BufferLen];
            // Rather than i++, the loop reloads i from updateFileIndexNow, which only DownFile
            // advances. If a pause stops a file mid-read, the next pass sees Interrupted and
            // returns with the index unchanged. For example, a pause during file 1 of 3 resumes at
            // file 1.
            for (int i = updateFileIndexNow; i < updconfig.UpdateFiles.Count; i = updateFileIndexNow)
            {
                switch (nowState)
                {
                    case runState.Run:
                        try
                        {
                            fileByte.Initialize();
                            string localFile = ResolveLocalPath(tempFilePath, updconfig.UpdateFiles[i].UpdateFileName);
                            // The remote address is the server URL with the file name appended.
                            // The local target is the same name under temp.
                            fromUpdate = webCl.OpenRead(strServerURL + updconfig.UpdateFiles[i].UpdateFileName);
                            fsTo = new FileStream(localFile, FileMode.OpenOrCreate, FileAccess.Write);
                            DownFile(updconfig.UpdateFiles[i].UpdateFileName, fromUpdate, fsTo, fileByte);
                            fromUpdate = webCl.OpenRead(strServerURL + updconfig.UpdateFiles[i].UpdateFileName);
                            fromUpdate.Close();
                        }
                        catch (Exception ex)
                        {
                            // A network or file error empties temp and returns to Cancel, so a
                            // retry starts over at the first file.
                            txtDownMessage.AppendText("更新文件:" + updconfig.UpdateFiles[i].UpdateFileName + "时发生异常:" + ex.Message + "\r\n");
                            this.updateFileIndexNow = 0;
                            this.nowState = runState.Cancel;

                            ClearUpdateFiles();
                            txtDownMessage.AppendText("请检查网络是否通畅后重试,如果仍然出现此问题,请联系管理员解决.");
                            return;
                        }
                        break;
                    case runState.Interrupted:
                        // Temp files and the index are kept. isInterrupted tells the Update button
                        // that this branch was reached and a resume is possible.
                        this.isInterrupted = true;
                        this.txtDownMessage.AppendText("更新程序已暂停.\r\n");
                        return;
                    case runState.Cancel:
                        // Reached when Cancel was pressed during a download. The cleanup happens
                        // here, on the download thread.
                        this.updateFileIndexNow = 0;
                        this.txtDownMessage.AppendText("正在取消更新.\r\n");
                        ClearUpdateFiles();
                        this.txtDownMessage.AppendText("更新程序已停止.\r\n");
                        return;
                }
                fsTo = null;
                fromUpdate = null;
            }
            // Copying starts only when the loop finished with every file downloaded and no pause
            // or cancel. It runs on this same background thread.
            if (nowState == runState.Run)
            {
                StartUpdate();
            }
        }

        /// <summary>
        /// 将更新文件名解析为指定目录下的完整路径,路径必须位于该目录之内
        /// </summary>
        private static string ResolveLocalPath(string basePath, string fileName)
        {
            // The base is forced to end with a separator so the prefix test cannot match a sibling
            // folder such as temp2. Example: base ...\temp\ with name ..\x.dll gives ...\x.dll,
            // which lacks the prefix and throws. An empty name resolves to the folder itself,
            // fails the length test and also throws. Case is ignored.
            string root = Path.GetFullPath(basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(root + fileName);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase) || full.Length == root.Length)
            {
                throw new IOException("文件路径无效:" + fileName);
            }
            return full;
        }

        /// <summary>
        /// 清除临时文件夹中的更新文件
        /// </summary>
        private void ClearUpdateFiles()
        {
            FileInfo[] fInfo = null;
            DirectoryInfo[] dInfo = null;
            // Also resets progress to 0. This is called from both the UI thread and the download
            // thread.
            pgbAll.Value = 0;
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\temp\\");
            if (di.Exists)
            {
                fInfo = di.GetFiles();
                dInfo = di.GetDirectories();
            }
            if (fInfo != null)
            {
                for (int i = 0; i < fInfo.Length; i++)
                {
                    fInfo[i].Delete();
                }
            }
            if (dInfo != null)
            {
                for (int i = 0; i < dInfo.Length; i++)
                {
                    // Subfolders are deleted with their contents. The temp folder itself remains.
                    dInfo[i].Delete(true);
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Switches to the download-messages tab.
            this.tbcDown.SelectedIndex = 1;
          
            upDateDelegate del = null;
            IAsyncResult ir = null;
           
            // Temp needs the same subfolders as the startup folder, because downloaded names may
            // include them.
            CheckDirectory(Application.StartupPath + "\\temp\\");

            switch (this.nowState)
            {
                //没有开始下载的时候
                case runState.Cancel:
                    this.nowState = runState.Run;
                    this.txtDownMessage.Text = string.Empty;

                    del = new upDateDelegate(DownUpdateFileManager);
                    // DownUpdateFileManager runs on a pool thread. IsCompleted is checked once
                    // right after starting, and the handler returns without waiting for the
                    // download.
                    ir = del.BeginInvoke(null,null);
                    if (ir.IsCompleted)
                    {
                        del.EndInvoke(ir);
                    }
                    break;
                //中断后开始继续下载上次未完成的文件
                case runState.Interrupted:
                    // A resume happens only once the manager has returned through its Interrupted
                    // branch. A click before that does nothing.
                    if (this.isInterrupted)
                    {
                        this.nowState = runState.Run;
                        del = new upDateDelegate(DownUpdateFileManager);
                        ir = del.BeginInvoke(null, null);
                        if (ir.IsCompleted)
                        {
                            del.EndInvoke(ir);
                        }
                    }
                    break;
                case runState.Run:
                    break;
                default:
                    break;
            }
        }

        private void btnInterrupted_Click(object sender, EventArgs e)
        {
            // Only sets the flag. The download thread notices it at its next buffer read or before
            // the next file.
            this.nowState = runState.Interrupted;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While Interrupted no thread is running, so cleanup happens here. During Run, setting
            // Cancel below makes the download thread stop and clean up itself. The copy phase in
            // StartUpdate does not check the state, so Cancel does not stop it.
            switch (this.nowState)
            {
                case runState.Interrupted:
                    this.updateFileIndexNow = 0;
                    this.txtDownMessage.AppendText("正在取消更新.\r\n");
                    this.ClearUpdateFiles();
                    this.txtDownMessage.AppendText("更新程序已停止.\r\n");
                    break;
                case runState.Run:
                    break;

                case runState.Cancel:
                    break;

            }
            this.nowState = runState.Cancel;

        }

        private void UpDateForm_Load(object sender, EventArgs e)
        {

        }
    }
}
