/*
 * Decides whether the main program needs updating and, if the user agrees, opens the update
 * window. Main builds an UpdateConfig, which reads the server address and downloads the remote
 * manifest; any failure there shows a message and ends the program. IsNeedUpdate first checks,
 * through CheckFile, that the required files exist, then compares the local executable's file
 * version with the manifest version. When an update is accepted, running copies of the main
 * program are killed before UpDateForm runs, so their files can be replaced.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
namespace AutoUpdate
{
    class Program
    {
        static MemoryStream memoryStream;
        /// <summary>
        /// Set once in Main and shared by the version check and the update window.
        /// </summary>
        static UpdateConfig updCon = null;
        [STAThread]
        static void Main(string[] args)
        {
            // Any failure in the constructor lands in the catch below, whether a missing local
            // file, an unreachable server or a malformed version string.
            try
            {
                updCon = new UpdateConfig();
            }
            catch (Exception)
            {
              MessageBox.Show("因网络不通,自动更新程序无法检测程序是否为最新.");
              return;
            }

            if (IsNeedUpdate(updCon))
            {
                DialogResult diaResult = MessageBox.Show("发现有新的可用版本,是否进行更新?", "", MessageBoxButtons.YesNo);
                if (diaResult == DialogResult.Yes)
                {
                    // Process.Kill only requests termination and does not wait. The form later
                    // checks again for running copies before it copies files.
                    Process[] pro = Process.GetProcessesByName("会计考试系统");
                    foreach (Process temp in pro)
                    {
                        temp.Kill();
                    }
                    Application.Run(new UpDateForm(updCon));
                }
            }
        }

        /// <summary>
        /// 检查本地的程序版本与服务器是否一致
        /// </summary>
        /// <param name="updCon"></param>
        /// <returns></returns>
        private static bool IsNeedUpdate(UpdateConfig updCon)
        {
            // A missing file forces an update, so the version is never read from an absent
            // executable.
            if (CheckFile())
            {
                return true;
            }
            FileVersionInfo localVersion = FileVersionInfo.GetVersionInfo(Application.StartupPath + "/会计考试系统.exe");
            if (localVersion.FileMajorPart < updCon.MajorPart)
            { return true; }
            if (localVersion.FileMajorPart > updCon.MajorPart)
            { return false; }
            if (localVersion.FileMinorPart < updCon.MinorPart)
            { return true; }
            if (localVersion.FileMinorPart > updCon.MinorPart)
            { return false; }
            if (localVersion.FileBuildPart < updCon.BuildPart)
            { return true; }
            if (localVersion.FileBuildPart > updCon.BuildPart)
            { return false; }
            if (localVersion.FilePrivatePart < updCon.PrivatePart)
            { return true; }
            return false;
        }

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <returns></returns>
        private static bool CheckFile()
        {
            // Returns true when either the main executable or CommonLibrary.dll is absent from the
            // startup folder.
            FileInfo fInfo = new FileInfo(Application.StartupPath + "\\会计考试系统.exe");
            if (!fInfo.Exists)
            {
                return true;
            }
            fInfo = null;
            fInfo = new FileInfo(Application.StartupPath + "\\CommonLibrary.dll");
            if (!fInfo.Exists)
            {
                return true;
            }
            fInfo = null;
            return false;
        }
    }
}
