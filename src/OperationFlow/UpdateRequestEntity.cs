/*
 * Bundles the callbacks for an update download: integer progress, completion, and errors.
 */
using System;

namespace MovieMaker.Models.OperationFlow
{
    public class UpdateRequestEntity
    {
        public Action<int> UpdateProgressAction;
        public Action<object, EventArgs> DownloadCompleteAction;
        public Action<Exception> DownloadErrorAction;
    }
}
