using System;
using System.IO;

namespace ALREZO
{
    /// <summary>
    /// Appends timestamped INFO and ERROR lines to one log file. Worker threads and the UI
    /// thread log at once, so every call takes the same lock. After close() further calls are
    /// dropped silently.
    /// </summary>
    public class XLogger
    {
        private readonly object mLock = new object();
        private StreamWriter mWriter;

        public XLogger(string file)
        {
            // Shared, so a second instance started in the same minute can append to the same file.
            mWriter = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
        }

        public void logInfo(string msg)
        {
            write("INFO", msg);
        }

        public void logError(string msg)
        {
            write("ERROR", msg);
        }

        public void flush()
        {
            lock (mLock)
            {
                if (mWriter != null)
                {
                    mWriter.Flush();
                }
            }
        }

        public void close()
        {
            lock (mLock)
            {
                if (mWriter != null)
                {
                    mWriter.Close();
                    mWriter = null;
                }
            }
        }

        private void write(string level, string msg)
        {
            lock (mLock)
            {
                if (mWriter != null)
                {
                    mWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + msg);
                    mWriter.Flush();
                }
            }
        }
    }
}
