/*
 * Shows the wait cursor on a form from construction until disposal, typically around a using
 * block.
 */
using System;
using System.Windows.Forms;

namespace AM2SMCenterConfig
{
    class WaitCursor : IDisposable
    {
        private Form m_form;
        private Cursor m_oldCursor;

        public WaitCursor(Form form) 
        {
            m_form = form;
            m_oldCursor = m_form.Cursor;
            m_form.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Restores the cursor saved at construction, not the default cursor.
        /// </summary>
        public void Dispose()
        {
            m_form.Cursor = m_oldCursor;
        }
    }
}
