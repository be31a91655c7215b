using System.IO;

namespace PSTPrineTix
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        // The program's own folder; BaseDirectory ends with a separator, as the log paths need.
        private string strInstallationPath = System.AppDomain.CurrentDomain.BaseDirectory;

        private void WriteFileContent(string mergeContents)
        {
            try
            {

                StreamWriter sw;
                FileStream fs = null;
                FileInfo fi;
                // strInstallationPath is joined without a separator, so it must already end with
                // one or the log lands beside the folder.
                string path = strInstallationPath + "removeDuplicateLog.txt";
                fi = new FileInfo(path);
                if (!fi.Exists)
                {
                    // A new file starts empty, so creating versus appending gives the same result:
                    // text goes at the end.
                    fs = fi.Create();
                }
                else
                {
                    fs = new FileStream(path, FileMode.Append);
                }


                sw = new StreamWriter(fs);
                sw.WriteLine(mergeContents);
                // Closing the writer flushes the text and also closes fs.
                sw.Close();
            }
            catch
            {
            }
        }
    }
}
