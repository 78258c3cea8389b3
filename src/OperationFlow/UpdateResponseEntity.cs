/*
 * Holds what an update check returns: a check flag, the current version, display text and
 * description for the new one, a download path with an in-progress flag, the UpdateInfo record,
 * and upgrade notes.
 */
using MovieMaker.Models.WebConfig;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow
{
    public class UpdateResponseEntity
    {
        public bool CheckUpdate { get; set; }
        public string CurrentVersion { get; set; }
        public string UpdateVersionDisPlayStr { get; set; }
        public string UpdateDescription { get; set; }
        public string FullyDownLoadPath { get; set; }
        public bool IsDownLoading { get; set; }
        public UpdateInfo UpdateInfo { get; set; }
        public List<string> UpgradeInfos { get; set; }
    }
}
