/*
 * Wraps a raw window handle as an IWin32Window for WinForms calls that take one, such as an owner
 * window.
 */
using System;
using System.Windows.Forms;

namespace TELRIVEL
{
    class WindowWrapper : IWin32Window
    {

        private IntPtr _hwnd;
        NativeWindow nwnd;

        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }

}
