using System;
using System.Windows.Forms;

namespace PSTPrineTix
{
    static class Program
    {
        /// <summary>
        /// The start of the program: opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}

// The program's own namespaces that MainWindow.HtmlReplacement.cs names; none of their
// members is called.
namespace PSTPrineTix.UI { }
namespace RegistryHelp { }
