using System;
using System.Diagnostics;
using System.IO;

namespace RaldaVel.Class
{
    class MyTraceListener : TextWriterTraceListener
    {
        private TextWriter sw;
        private String logPath;

        /// <summary>
        /// Creates the log file at the given path, emptying any existing one, then closes it; every
        /// later write reopens it in append mode.
        /// </summary>
        public MyTraceListener(String s)
        {
            logPath = s;
            sw = new StreamWriter(logPath);
            sw.Close();
            sw = null;
        }

        /// <summary>
        /// Prefixes the text with the current time in brackets and follows it with a comma instead
        /// of a line break, so successive Write calls share one line.
        /// </summary>
        public override void Write(string s)
        {
            if (sw == null)
            {
                sw = new StreamWriter(logPath, true);
            }
            sw.Write("[" + DateTime.Now + "] " + s+",");
            // Closed here too, as in WriteLine, so no text waits in the buffer and the file is not
            // left locked.
            sw.Close();
            sw = null;
        }

        public override void WriteLine(string s)
        {
            if (sw == null)
            {
                sw = new StreamWriter(logPath, true);
            }
            // Each line is written with its own timestamp.
            sw.WriteLine("[" + DateTime.Now + "] " + s);
            sw.Close();
            sw = null;
        }

        /// <summary>
        /// Left empty because every write already closes its writer.
        /// </summary>
        public override void Close()
        { }

        ~MyTraceListener()
        {
            Close();
        }
    }
}
