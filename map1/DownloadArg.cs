using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace map1
{
    /// <summary>
    /// Class to organize and packet DownloadInfo objects into DownloadArg objects. This can be used to simply pass
    /// a list of DownloadInfo objects
    /// </summary>
    public class DownloadArg
    {
        /// <summary>
        /// Starts null, since nothing here creates a list; callers assign one before reading it.
        /// </summary>
        public List<DownloadInfo> DownloadList;
    }
}
