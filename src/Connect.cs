/*
 * A COM add-in that gives the host map application back and forward view commands. OnConnection
 * keeps the host Application and registers two commands on it that call PreviousView and NextView
 * on this object. Those methods step through the active map's view history. OnDisconnection
 * removes the commands again.
 */
using System;
using System.Runtime.InteropServices;
using MapPoint;

namespace BackAndForwardUtility
{
    [Guid("F769F18E-DF0C-4957-9CC1-262D12D73C79")]
    [ProgId("BackAndForwardUtility.Connect")]
    public class Connect : Extensibility.IDTExtensibility2
    {
        /// <summary>
        /// Set in OnConnection and null when the host is not a MapPoint Application, in which case
        /// every other method does nothing.
        /// </summary>
        Application thisApp;

        object addInInstance;

        public void PreviousView()
        {
            if (thisApp != null)
            {
                try
                {
                    // Any exception, such as one from having no earlier view, is swallowed, so the
                    // command simply does nothing.
                    thisApp.ActiveMap.GoBack();
                }
                catch
                {
                }
            }
        }

        public void NextView()
        {
            if (thisApp != null)
            {
                try
                {
                    thisApp.ActiveMap.GoForward();
                }
                catch
                {
                }
            }
        }

        #region IDTExtensibility2 Members

        public Connect()
        {
        }

        public void OnConnection(object application, Extensibility.ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            thisApp = application as Application;
            addInInstance = addInInst;

            if (thisApp == null)
            {
                return;
            }

            // The method names are passed as strings, so renaming PreviousView or NextView breaks
            // these commands without any compile error.
            thisApp.AddCommand("Previous Map View", "PreviousView", this);
            thisApp.AddCommand("Next Map View", "NextView", this);
        }

        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref Array custom)
        {
            if (thisApp == null)
            {
                return;
            }

            // Undoes both AddCommand calls by removing the commands that were registered with this
            // instance.
            thisApp.RemoveCommands(this);
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void OnStartupComplete(ref Array custom)
        {
        }

        public void OnBeginShutdown(ref Array custom)
        {
        }

        #endregion
    }
}
