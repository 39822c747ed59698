/*
 * Checks whether a file exists within a time limit: File.Exists runs on a separate thread, which
 * stores the result in a field and signals an event, while the caller waits up to one second and
 * reports false on timeout.
 */
using System.IO;
using System.Threading;

namespace FenroLia.ToolsForm.GraphicFm
{
    public class FileCtrl
    {
        public static bool FileExist(string mFileName)
        {
            // Each static call uses a new instance, so concurrent checks do not share the result
            // field or the event.
            var aFileCtrl = new FileControl();
            return aFileCtrl.FileExist(mFileName);
        }
    }

    public class FileControl
    {
        private ManualResetEvent mFileExistEvent = new ManualResetEvent(false);
        private bool bFileExist;
        private string FullFileName;

        public bool FileExist(string mFileName)
        {
            FullFileName = mFileName;
            bFileExist = false;
            mFileExistEvent.Reset();
            var aThread = new Thread(FileExist_Thread);
            aThread.Start();
            // If the worker throws, the event is never signaled, so this wait lasts the full
            // second and the method returns false.
            if (mFileExistEvent.WaitOne(1000, true))
            {
                return bFileExist;
            }

            mFileExistEvent.Set();
            return false;
        }

        private void FileExist_Thread()
        {
            try
            {
                bFileExist = File.Exists(FullFileName);
                mFileExistEvent.Set();
            }
            catch (System.Exception)
            {
                bFileExist = false;
            }
        }
    }
}
