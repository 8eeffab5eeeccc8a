/*
 * Writes contact messages and exception details to one text file in the application's rw folder.
 * Each write replaces whatever the file held before.
 */
namespace YUIAspNet.Website.Common
{
    using System;
    using System.IO;
    using System.Text;
    using System.Web;

    public class FileWriter
    {
        public static void WriteContactMessage(string subject, string body)
        {
            WriteToFile(string.Format("{0}\n\n{1}", subject, body));
        }

        public static void WriteError(Exception ex)
        {
            StringBuilder builder = new StringBuilder();
            // Walks the inner-exception chain, so messages run from outermost to innermost; only
            // the outermost stack trace follows them.
            for (Exception exception = ex; exception != null; exception = exception.InnerException)
            {
                builder.AppendLine(exception.Message);
            }
            builder.AppendLine(ex.StackTrace);
            WriteToFile(builder.ToString());
        }

        private static void WriteToFile(string message)
        {
            // Any failure to map, create or write the file is caught and discarded, so callers
            // never see an exception.
            try
            {
                using (StreamWriter writer = new StreamWriter(File.Create(HttpContext.Current.Server.MapPath("~/rw/error.txt"))))
                {
                    writer.Write(message);
                    writer.Flush();
                }
            }
            catch
            {
            }
        }
    }
}
