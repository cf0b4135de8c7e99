// Stand-in for the WaitWnd library, which is not available here. CursorWait shows the wait
// cursor until it is disposed; it draws no wait window.
using System;
using System.Windows.Forms;

namespace WaitWnd
{
    public sealed class CursorWait : IDisposable
    {
        private readonly Cursor previous;

        public CursorWait(bool showWindow, bool topMost)
        {
            previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = previous;
        }
    }
}
