/*
 * Exposes a raw window handle through IWin32Window so Windows Forms APIs accept it.
 */
namespace FolderSelect {
    using System;
    using System.Windows.Forms;

    public class WindowWrapper: IWin32Window {
        IntPtr handle;
        public WindowWrapper(IntPtr handle) {
            this.handle = handle;
        }

        public IntPtr Handle => this.handle;
    }
}
