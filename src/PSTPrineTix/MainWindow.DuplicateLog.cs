using System.IO;

namespace PSTPrineTix
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        // The program's own folder, ending with one separator as the log paths need: the
        // BaseDirectory of an AppDomain that a host made may have none.
        private string strInstallationPath = System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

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
