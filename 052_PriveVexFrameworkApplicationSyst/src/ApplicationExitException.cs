/*
 * Defines an exception that carries a title along with its message; the constructor passes the
 * message to the base class and keeps the title for Title.
 */
using System;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Framework.ApplicationSystem
{
    internal class ApplicationExitException: ApplicationException
    {
        private string m_title;

        public string Title
        {
            get { return m_title; }
        }

        public ApplicationExitException(string title, string message): base(message)
        {
            m_title = title;
        }
    }
}
