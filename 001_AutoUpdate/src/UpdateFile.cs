namespace AutoUpdate
{
    /// <summary>
    /// 便于管理文件
    /// </summary>
    public class UpdateFile
    {
        private string updateFileName = string.Empty;
        /// <summary>
        /// 获取或设置更新文件的文件名,在调用DownLoadFile方法下载的时候会指定相对WebClient.BaseAddress的URL资源。该值不能为 null 或是包含 0 (Empty) 的字符串，且所指定的路径不应指向某一目录。
        /// </summary>
        public string UpdateFileName { set { updateFileName = value; } get { return updateFileName; } }
        /// <summary>
        /// 在对象更新某个文件的时候可以使用该构造方法
        /// </summary>
        /// <param name="strFileName">要更新的文件</param>
        public UpdateFile(string strFileName)
        {
            // The name is relative both to the server URL and to the temp and startup folders, and
            // it may include subfolders.
            this.UpdateFileName = strFileName;
        }
    }
}
