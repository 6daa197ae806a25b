using System;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        private static FileStream executionLock;

        /// <summary>
        /// Whether another copy of the program runs: each copy holds a lock on a file named after
        /// the product in the temporary folder for as long as it runs.
        /// </summary>
        public static bool IsDuplexExecution(string productName_)
        {
            if (executionLock != null) return false;
            FileStream stream = new FileStream(Path.Combine(Path.GetTempPath(), productName_ + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                stream.Lock(0, 1);
            }
            catch (IOException)
            {
                stream.Dispose();
                return true;
            }
            executionLock = stream;
            return false;
        }
    }
}
