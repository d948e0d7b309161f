/*
 * Exception with no message or data. UIExceptionManager matches its type name and, outside a
 * HomeView task, neither shows nor publishes it.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using PriveVex.Common;
using PriveVex.ExceptionManagement;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.UIToolkit.UICommon
    {
    public class UnfinishedViewException : System.Exception
    {

        public UnfinishedViewException()
        {
        }
    } 
}
