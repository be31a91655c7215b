/*
 * Appends one error message per call as a line of a text file in the installation folder, creating
 * the file on first use; every exception raised along the way is swallowed, so logging never fails
 * the caller.
 */
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Identity.Client;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using System.Security.Cryptography;
using Aspose.HTML.Saving;
using Aspose.Words.Replacing;
using Aspose.HTML;
using Aspose.Words;

namespace PSTPrineTix
{
    public partial class MainWindow : Form
    {

        private void ErrorFileCreation(string strError)
        {
            try
            {
                StreamWriter sw;
                FileStream fs = null;
                FileInfo fileInfo;
                //the error file location
                string strErrorFile = strInstallationPath + "__Error.txt";
                // Plain concatenation, so strInstallationPath needs a trailing separator for the
                // file to land inside that folder.
                fileInfo = new FileInfo(strErrorFile);
                if (!fileInfo.Exists)
                {
                    fs = fileInfo.Create();
                }
                else
                {
                    fs = new FileStream(strErrorFile, FileMode.Append);
                }
                sw = new StreamWriter(fs);
                sw.WriteLine(strError);
                // Closing the writer flushes the text and closes fs as well.
                sw.Close();

            }
            catch
            {

            }
          
           
        }
    }

}
