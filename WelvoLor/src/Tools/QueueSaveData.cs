using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading;

namespace WelvoLor.Tools
{
    /// <summary>
    /// 数据存储：lines queued by AddQueue are written on a thread of their own into
    /// "&lt;time&gt;_&lt;number&gt;.&lt;extension&gt;" files in the folder, numbered from n. Each file starts
    /// with the header; once a file reaches fileSize MB the next line starts a new one.
    /// </summary>
    public class QueueSaveData : IDisposable
    {
        private readonly BlockingCollection<string> queue = new BlockingCollection<string>();
        private readonly Thread thread;
        private readonly string folder, extension, header;
        private readonly long maxBytes;
        private int fileNumber;

        public QueueSaveData(string folder, int n, string extension, int fileSize, string header)
        {
            this.folder = folder;
            this.extension = extension;
            this.header = header;
            fileNumber = n;
            maxBytes = fileSize * 1024L * 1024L;
            thread = new Thread(Write) { IsBackground = true };
            thread.Start();
        }

        public void AddQueue(string line)
        {
            queue.Add(line);
        }

        private void Write()
        {
            StreamWriter writer = null;
            long written = 0;
            try
            {
                foreach (string line in queue.GetConsumingEnumerable())
                {
                    if (writer == null)
                    {
                        string name = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + fileNumber++ + "." + extension;
                        writer = new StreamWriter(Path.Combine(folder, name), false, Encoding.UTF8);
                        writer.Write(header);
                        written = Encoding.UTF8.GetByteCount(header);
                    }
                    writer.Write(line);
                    written += Encoding.UTF8.GetByteCount(line);
                    if (written >= maxBytes)
                    {
                        writer.Dispose();
                        writer = null;
                    }
                    else if (queue.Count == 0) writer.Flush();
                }
            }
            finally
            {
                if (writer != null) writer.Dispose();
            }
        }

        /// <summary>
        /// Writes what is still queued, then closes the file.
        /// </summary>
        public void Dispose()
        {
            queue.CompleteAdding();
            thread.Join();
        }
    }
}
